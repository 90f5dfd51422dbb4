using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Resources;
using System.Runtime.Serialization;
using Welririx.Core.Data;

namespace Welririx.Core.Business
{
	/// <summary>
	/// Base of every business component: one row of one table, described by the component's
	/// schema table and held in its data store (UnderlyingDataStore). A component with its key set
	/// loads its row the first time another field is read; Add, Update and Delete write it inside a
	/// named transaction.
	/// </summary>
	[Serializable]
	public abstract class Component : IComponent, IReadOnlyComponent, ISerializable, IDeserializationCallback, INotifyPropertyChanged
	{
		private static readonly ResourceManager m_Strings = new ResourceManager("Welririx.Core.Strings", typeof(Component).Assembly);

		private bool m_bIsLoaded;
		private bool m_bLoadTried;
		private Component m_Parent;
		private Dictionary<string, IComponent> m_Children = new Dictionary<string, IComponent>();
		private SerializationInfo m_SerializationInfo;

		public event PropertyChangedEventHandler PropertyChanged;

		#region Constructors

		protected Component()
		{
		}

		/// <summary>
		/// Keeps the serialized state until the derived constructors have run; OnDeserialization
		/// then restores it.
		/// </summary>
		protected Component(SerializationInfo info, StreamingContext context)
		{
			m_SerializationInfo = info;
		}

		#endregion

		#region State

		/// <summary>True once the row of the key was found in the table (loaded, added or checked).</summary>
		public bool IsValid { get; set; }

		/// <summary>True while the fields hold the row of the key. Clearing it allows one more load.</summary>
		public bool IsLoaded
		{
			get { return m_bIsLoaded; }
			set
			{
				m_bIsLoaded = value;
				if (!value)
					m_bLoadTried = false;
			}
		}

		public abstract string SystemLicense { get; }

		public abstract IComponentData UnderlyingDataStore { get; }

		public virtual bool IsEffective
		{
			get { return true; }
		}

		/// <summary>
		/// Null, an empty string and the <see cref="NullDefault"/> values are empty.
		/// </summary>
		public static bool IsEmptyValue(object value)
		{
			return value == null
				|| (value is string && (string)value == NullDefault.StringDefault)
				|| (value is DateTime && (DateTime)value == NullDefault.DateTimeDefault)
				|| (value is int && (int)value == NullDefault.IntDefault)
				|| (value is decimal && (decimal)value == NullDefault.DecimalDefault);
		}

		protected bool IsDirty(string name)
		{
			return UnderlyingDataStore.IsDirty(name);
		}

		#endregion

		#region Field access by column name

		/// <summary>Answers null: the derived classes answer the columns they know.</summary>
		public virtual object GetDataValue(string name)
		{
			return null;
		}

		/// <summary>Fails: the derived classes set the columns they know.</summary>
		public virtual Result SetDataValue(string name, object value)
		{
			return new Result(28010, ResultSeverity.Error, LoadLocalString("Component_ErrorUnknownColumn", name));
		}

		/// <summary>Ends the setting of defaults: no field counts as changed.</summary>
		public virtual void SetDefaultValues()
		{
			UnderlyingDataStore.ClearDirty();
		}

		protected virtual void InternalOnPropertyChanged(string column, object value)
		{
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, new PropertyChangedEventArgs(column));
		}

		/// <summary>Tells the component holding this one that its child changed.</summary>
		protected void NotifyParent()
		{
			if (m_Parent != null)
				m_Parent.IsValid = false;
		}

		protected string LoadLocalString(string key, params object[] args)
		{
			string text = m_Strings.GetString(key, CultureInfo.CurrentUICulture) ?? key;
			return args == null || args.Length == 0 ? text : string.Format(CultureInfo.CurrentCulture, text, args);
		}

		#endregion

		#region Schema

		protected abstract Result GetTheSchemaTable(out SchemaTable oTable);

		/// <summary>
		/// Code components derive straight from the framework classes, which have no table of
		/// their own, so there are no parent columns to add to the table.
		/// </summary>
		protected Result AppendParentClassColumnsToSchema(ref SchemaTable oTable)
		{
			if (oTable == null)
				return new Result(28013, ResultSeverity.Error, LoadLocalString("Component_ErrorNoSchema", GetType().FullName));
			return Result.Success;
		}

		#endregion

		#region Loading

		/// <summary>
		/// True when reading a field should first load the row: not loaded, no load tried since the
		/// key was set, and the key set.
		/// </summary>
		protected virtual bool CanAutoLoad(string name)
		{
			if (m_bIsLoaded || m_bLoadTried)
				return false;
			SchemaTable table;
			return GetTheSchemaTable(out table).IsSuccess && table.PrimaryKeyColl.All(key => !IsEmptyValue(UnderlyingDataStore.GetValue(key)));
		}

		/// <summary>
		/// Loads the row of the key; fields the caller changed keep their values. When there is no
		/// such row the result's first item has code 30 and the component stays new.
		/// </summary>
		protected Result LoadByKey()
		{
			m_bLoadTried = true;
			SchemaTable table;
			Result result = GetTheSchemaTable(out table);
			if (result.IsFailure)
				return result;
			IComponentData data = UnderlyingDataStore;
			List<string> changed = ChangedColumns(table);
			try
			{
				int count = Database.Select(table, table.PrimaryKeyColl, data, Enumerable.Empty<string>(), record => Database.Fill(record, table, data, changed));
				if (count == 0)
					return NotFound(table);
			}
			catch (Exception e)
			{
				return new Result(2030, ResultSeverity.Error, e);
			}
			MarkLoaded();
			changed.ForEach(data.SetDirty);
			return Result.Success;
		}

		/// <summary>Tells whether the row of the key is in the table.</summary>
		public virtual Result CheckInDatabase()
		{
			SchemaTable table;
			Result result = GetTheSchemaTable(out table);
			if (result.IsFailure)
				return result;
			try
			{
				if (!Database.Exists(table, UnderlyingDataStore))
					return NotFound(table);
			}
			catch (Exception e)
			{
				return new Result(2030, ResultSeverity.Error, e);
			}
			IsValid = true;
			return Result.Success;
		}

		/// <summary>The columns the caller changed, but for the key.</summary>
		private List<string> ChangedColumns(SchemaTable table)
		{
			return table.Columns.Keys.Where(column => IsDirty(column) && !table.PrimaryKeyColl.Contains(column)).ToList();
		}

		internal void MarkLoaded()
		{
			UnderlyingDataStore.ClearDirty();
			IsLoaded = true;
			IsValid = true;
			m_bLoadTried = true;
		}

		private Result NotFound(SchemaTable table)
		{
			return new Result(30, ResultSeverity.Error, LoadLocalString("Component_ErrorNotFound", table.CommonID, KeyText(table)));
		}

		private string KeyText(SchemaTable table)
		{
			return string.Join(", ", table.PrimaryKeyColl.Select(key => Convert.ToString(UnderlyingDataStore.GetValue(key), CultureInfo.InvariantCulture)));
		}

		#endregion

		#region Children

		/// <summary>
		/// Hands back the child of a property: the one kept for it while its key is the foreign
		/// key's value; none when that value is blank; else a new instance of the moniker's class
		/// with that key, loaded when asked (code 30 first when its row is missing).
		/// </summary>
		protected Result GetChild(string moniker, string property, ref IComponent child, bool load)
		{
			SchemaTable table;
			Result result = GetTheSchemaTable(out table);
			if (result.IsFailure)
				return result;
			SchemaColumn foreignKey = table.Columns.Values.FirstOrDefault(column => column.CommonID == property);
			if (foreignKey == null)
				return new Result(28010, ResultSeverity.Error, LoadLocalString("Component_ErrorUnknownColumn", property));
			string code = Convert.ToString(UnderlyingDataStore.GetValue(foreignKey.Name));

			IComponent kept;
			if (m_Children.TryGetValue(property, out kept) && (kept is not Component || Convert.ToString(((Component)kept).GetDataValue(foreignKey.FKeyColName)) == code))
			{
				child = kept;
				return Result.Success;
			}
			if (string.IsNullOrWhiteSpace(code))
			{
				child = null;
				return Result.Success;
			}

			Component created;
			result = CreateComponent(moniker, out created);
			if (result.IsFailure)
				return result;
			created.SetDataValue(foreignKey.FKeyColName, code);
			SetChild(moniker, property, created);
			child = created;
			return load ? created.LoadByKey() : Result.Success;
		}

		protected void SetChild(string moniker, string property, IComponent child)
		{
			m_Children[property] = child;
			if (child is Component)
				((Component)child).m_Parent = this;
		}

		protected void RemoveChild(string moniker, string property)
		{
			m_Children.Remove(property);
		}

		/// <summary>Makes a new instance of the component class named by the moniker.</summary>
		internal Result CreateComponent(string moniker, out Component component)
		{
			Type type = AppDomain.CurrentDomain.GetAssemblies().Select(assembly => assembly.GetType(moniker)).FirstOrDefault(found => found != null);
			component = type == null ? null : Activator.CreateInstance(type) as Component;
			if (component == null)
				return new Result(28014, ResultSeverity.Error, LoadLocalString("Component_ErrorUnknownMoniker", moniker));
			component.m_Parent = this;
			return Result.Success;
		}

		#endregion

		#region Writing

		public virtual Result Add()
		{
			return InTransaction("A_" + GetType().Name, AddInternal, 2031);
		}

		public virtual Result Update()
		{
			return InTransaction("U_" + GetType().Name, UpdateInternal, 2032);
		}

		public virtual Result Delete()
		{
			return InTransaction("D_" + GetType().Name, DeleteInternal, 2033);
		}

		private Result InTransaction(string name, Func<Result> work, long exceptionCode)
		{
			Result result = BeginTransaction(name);
			if (result.IsSuccess)
			{
				try
				{
					result = work();
					if (result.IsSuccess)
						result = CommitTransaction(name);
					else
						result += RollBackTransaction(name);
				}
				catch (Exception e)
				{
					result += RollBackTransaction(name);
					result += new Result(exceptionCode, ResultSeverity.Error, e);
				}
			}
			return result;
		}

		/// <summary>Fails when a key column is empty.</summary>
		protected virtual Result CheckAllRequired()
		{
			SchemaTable table;
			Result result = GetTheSchemaTable(out table);
			if (result.IsFailure)
				return result;
			foreach (string key in table.PrimaryKeyColl.Where(key => IsEmptyValue(UnderlyingDataStore.GetValue(key))))
				result += new Result(28012, ResultSeverity.Error, LoadLocalString("Component_ErrorRequired", table.Columns[key].CommonID));
			return result;
		}

		/// <summary>The derived classes check the children they hold.</summary>
		protected virtual Result CheckChildrenInDatabase()
		{
			return Result.Success;
		}

		/// <summary>Inserts the row with all its columns, stamped with who added it and when.</summary>
		protected Result AddInternal()
		{
			SchemaTable table;
			Result result = CheckBeforeWrite(out table);
			if (result.IsFailure)
				return result;
			if (Database.Exists(table, UnderlyingDataStore))
				return new Result(31, ResultSeverity.Error, LoadLocalString("Component_ErrorDuplicate", table.CommonID, KeyText(table)));
			Stamp(table, "AddedBy", "AddedDateTime");
			Database.Insert(table, UnderlyingDataStore);
			MarkLoaded();
			return Result.Success;
		}

		/// <summary>Writes the changed fields, stamped with who changed them and when.</summary>
		protected Result UpdateInternal()
		{
			SchemaTable table;
			Result result = CheckBeforeWrite(out table);
			if (result.IsFailure)
				return result;
			Stamp(table, "LastModifiedBy", "LastModifiedDateTime");
			List<string> changed = ChangedColumns(table);
			if (Database.Update(table, UnderlyingDataStore, changed) == 0)
				return NotFound(table);
			MarkLoaded();
			return Result.Success;
		}

		protected Result DeleteInternal()
		{
			SchemaTable table;
			Result result = GetTheSchemaTable(out table);
			if (result.IsFailure)
				return result;
			if (Database.Delete(table, UnderlyingDataStore) == 0)
				return NotFound(table);
			IsLoaded = false;
			IsValid = false;
			return Result.Success;
		}

		private Result CheckBeforeWrite(out SchemaTable table)
		{
			Result result = GetTheSchemaTable(out table);
			if (result.IsSuccess)
				result = CheckAllRequired();
			if (result.IsSuccess)
				result = CheckChildrenInDatabase();
			return result;
		}

		private void Stamp(SchemaTable table, string byCommonID, string dateTimeCommonID)
		{
			DateTime now = DateTime.Now;
			now = new DateTime(now.Ticks - now.Ticks % 10);
			foreach (SchemaColumn column in table.Columns.Values)
			{
				if (column.CommonID == byCommonID)
					StampColumn(column.Name, Environment.UserName);
				else if (column.CommonID == dateTimeCommonID)
					StampColumn(column.Name, now);
			}
		}

		private void StampColumn(string name, object value)
		{
			UnderlyingDataStore.SetValue(name, value);
			UnderlyingDataStore.SetNotNull(name);
			UnderlyingDataStore.SetDirty(name);
		}

		#endregion

		#region Transactions

		/// <summary>Sets a savepoint of this name, opening the transaction when none is open.</summary>
		protected Result BeginTransaction(string name)
		{
			try
			{
				Database.BeginTransaction(name);
				return Result.Success;
			}
			catch (Exception e)
			{
				return new Result(2030, ResultSeverity.Error, e);
			}
		}

		/// <summary>Releases the savepoint; the outermost commits the transaction.</summary>
		protected Result CommitTransaction(string name)
		{
			return EndTransaction(name, Database.CommitTransaction);
		}

		/// <summary>Rolls back to the savepoint; the outermost rolls back the transaction.</summary>
		protected Result RollBackTransaction(string name)
		{
			return EndTransaction(name, Database.RollBackTransaction);
		}

		private Result EndTransaction(string name, Func<string, bool> end)
		{
			try
			{
				if (end(name))
					return Result.Success;
				return new Result(2035, ResultSeverity.Error, LoadLocalString("Component_ErrorNoTransaction", name));
			}
			catch (Exception e)
			{
				return new Result(2030, ResultSeverity.Error, e);
			}
		}

		#endregion

		#region Serialization

		/// <summary>
		/// Writes every field of the data store with its null and dirty flags, and whether the
		/// component is loaded.
		/// </summary>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			WriteState(info, string.Empty);
		}

		/// <summary>
		/// Restores the serialized state once the derived constructors have set the component up.
		/// DataContractSerializer calls this for an ISerializable type, where it calls no
		/// [OnDeserialized] method.
		/// </summary>
		void IDeserializationCallback.OnDeserialization(object sender)
		{
			if (m_SerializationInfo == null)
				return;
			ReadState(m_SerializationInfo, string.Empty);
			m_SerializationInfo = null;
		}

		internal virtual void WriteState(SerializationInfo info, string prefix)
		{
			IComponentData data = UnderlyingDataStore;
			List<string> columns = data.ColumnNames.ToList();
			foreach (string column in columns)
				info.AddValue(prefix + column, data.GetValue(column), data.GetColumnType(column));
			info.AddValue(prefix + "_NullFlags", string.Concat(columns.Select(column => data.IsNull(column) ? '1' : '0')));
			info.AddValue(prefix + "_DirtyFlags", string.Concat(columns.Select(column => data.IsDirty(column) ? '1' : '0')));
			info.AddValue(prefix + "_IsLoaded", m_bIsLoaded);
		}

		internal virtual void ReadState(SerializationInfo info, string prefix)
		{
			IComponentData data = UnderlyingDataStore;
			List<string> columns = data.ColumnNames.ToList();
			string nulls = info.GetString(prefix + "_NullFlags");
			string dirty = info.GetString(prefix + "_DirtyFlags");
			data.ClearDirty();
			for (int index = 0; index < columns.Count; index++)
			{
				data.SetValue(columns[index], info.GetValue(prefix + columns[index], data.GetColumnType(columns[index])));
				if (nulls[index] == '1')
					data.SetNull(columns[index]);
				else
					data.SetNotNull(columns[index]);
				if (dirty[index] == '1')
					data.SetDirty(columns[index]);
			}
			m_bIsLoaded = info.GetBoolean(prefix + "_IsLoaded");
			m_bLoadTried = m_bIsLoaded;
		}

		#endregion
	}
}
