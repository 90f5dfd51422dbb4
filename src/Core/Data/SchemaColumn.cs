namespace Welririx.Core.Data
{
	/// <summary>
	/// Describes one column of a <see cref="SchemaTable"/>. DataType is V (varchar of Length),
	/// L (text), T (timestamp), I (integer) or C (numeric); FKey names the table a foreign key
	/// points at, FKeyColName the column there.
	/// </summary>
	public class SchemaColumn
	{
		public string Name { get; set; }

		public string CommonID { get; set; }

		public string DataType { get; set; }

		public string DefaultValue { get; set; }

		public string Key { get; set; }

		public SchemaTable ParentObject { get; set; }

		public int Length { get; set; }

		public int UseSearchOrder { get; set; }

		public int ShowSearchOrder { get; set; }

		public bool HasCheckConstraint { get; set; }

		public string FKey { get; set; }

		public string FKeyAsCommonID { get; set; }

		public string FKeyColName { get; set; }
	}
}
