namespace Welririx.Core.Data
{
	/// <summary>
	/// A foreign-key relation from a column of one table to the key of another.
	/// </summary>
	public class CRelation
	{
		public string Name { get; set; }

		public string FromProdFamAndTable { get; set; }

		public string FromKey { get; set; }

		public string ToProdFamAndTable { get; set; }

		public string ToKey { get; set; }

		public string CommonID { get; set; }
	}
}
