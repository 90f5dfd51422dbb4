using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>
	/// Base of the code collections: the entries of one code table that meet the criteria set in
	/// the collection's own data store, each an instance of the ChildMoniker class.
	/// </summary>
	[Serializable]
	public abstract class ComponentCodeCollection : Business.Component, IComponentCodeCollection
	{
		protected string m_sTableName;

		private readonly List<DBRef> m_KeyColumns = new List<DBRef>();
		private List<Business.Component> m_Children = new List<Business.Component>();

		#region Constructors

		protected ComponentCodeCollection()
		{
		}

		protected ComponentCodeCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion

		#region Properties

		/// <summary>The columns the entries are ordered by.</summary>
		public List<DBRef> KeyColumns
		{
			get { return m_KeyColumns; }
		}

		protected abstract string ChildMoniker { get; }

		public int Count
		{
			get { return m_Children.Count; }
		}

		public Business.Component this[int index]
		{
			get { return m_Children[index]; }
		}

		#endregion

		#region Load

		/// <summary>
		/// Reads the entries whose columns equal every criterion set, ordered by the key columns;
		/// each is filled and marked loaded.
		/// </summary>
		public Result Load()
		{
			SchemaTable table;
			Result result = GetTheSchemaTable(out table);
			if (result.IsFailure)
				return result;
			IComponentData criteria = UnderlyingDataStore;
			List<string> filter = table.Columns.Keys.Where(column => criteria.IsDirty(column) && !criteria.IsNull(column) && !IsEmptyValue(criteria.GetValue(column))).ToList();
			List<Business.Component> children = new List<Business.Component>();
			try
			{
				Database.Select(table, filter, criteria, KeyColumns.Select(key => key.ColumnName), record =>
				{
					Business.Component child;
					Result created = CreateComponent(ChildMoniker, out child);
					if (created.IsFailure)
						throw new InvalidOperationException(created[0].Message);
					Database.Fill(record, table, child.UnderlyingDataStore, Array.Empty<string>());
					child.MarkLoaded();
					children.Add(child);
				});
			}
			catch (Exception e)
			{
				return new Result(2030, ResultSeverity.Error, e);
			}
			m_Children = children;
			IsLoaded = true;
			IsValid = true;
			return Result.Success;
		}

		/// <summary>A collection is filled by Load only.</summary>
		protected override bool CanAutoLoad(string name)
		{
			return false;
		}

		/// <summary>A criterion set anew leaves the collection to be loaded again.</summary>
		protected override void InternalOnPropertyChanged(string column, object value)
		{
			IsLoaded = false;
			base.InternalOnPropertyChanged(column, value);
		}

		#endregion

		#region Serialization

		internal override void WriteState(SerializationInfo info, string prefix)
		{
			base.WriteState(info, prefix);
			info.AddValue(prefix + "_ChildCount", m_Children.Count);
			for (int index = 0; index < m_Children.Count; index++)
				m_Children[index].WriteState(info, prefix + "Child" + index + ".");
		}

		internal override void ReadState(SerializationInfo info, string prefix)
		{
			base.ReadState(info, prefix);
			int count = info.GetInt32(prefix + "_ChildCount");
			m_Children = new List<Business.Component>();
			for (int index = 0; index < count; index++)
			{
				Business.Component child;
				CreateComponent(ChildMoniker, out child);
				child.ReadState(info, prefix + "Child" + index + ".");
				m_Children.Add(child);
			}
		}

		#endregion
	}
}
