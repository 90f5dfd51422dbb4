using System.Collections.Generic;

namespace Welririx.Core.Data
{
	/// <summary>
	/// Describes the table of a component: where it lives (Owner is the database schema), its
	/// columns in order and its primary key.
	/// </summary>
	public class SchemaTable
	{
		private readonly OrderedDictionary<string, SchemaColumn> m_Columns = new OrderedDictionary<string, SchemaColumn>();
		private readonly List<string> m_PrimaryKeyColl = new List<string>();

		public string Name { get; set; }

		public string Owner { get; set; }

		public string CommonID { get; set; }

		public string ProductFamily { get; set; }

		public string Moniker { get; set; }

		public bool HasNullRec { get; set; }

		public TableType TableType { get; set; }

		public OrderedDictionary<string, SchemaColumn> Columns
		{
			get { return m_Columns; }
		}

		public List<string> PrimaryKeyColl
		{
			get { return m_PrimaryKeyColl; }
		}
	}
}
