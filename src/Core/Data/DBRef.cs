namespace Welririx.Core.Data
{
	/// <summary>
	/// Names one column of one table.
	/// </summary>
	public class DBRef
	{
		public DBRef(string tableName, string columnName)
		{
			TableName = tableName;
			ColumnName = columnName;
		}

		public string TableName { get; private set; }

		public string ColumnName { get; private set; }
	}
}
