using System;
using System.Runtime.Serialization;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.Core
{
	/// <summary>
	/// Base of the code components: entries of a code table, each with a code, a description,
	/// the dates it is effective between and who added and last changed it.
	/// </summary>
	[Serializable]
	public abstract class ComponentCode : Business.Component
	{
		#region Data

		/// <summary>
		/// The standard columns of a code table, as the data store of every code component has them.
		/// </summary>
		public interface IComponentCodeData : IComponentData
		{
			string ADDBY { get; set; }

			DateTime ADDDTTM { get; set; }

			string CODE { get; set; }

			string DESCRIPT { get; set; }

			DateTime EFFDATE { get; set; }

			DateTime EXPDATE { get; set; }

			string MODBY { get; set; }

			DateTime MODDTTM { get; set; }
		}

		/// <summary>
		/// Base of the data store of a code component, holding the standard columns. A data store
		/// with only these columns needs nothing more.
		/// </summary>
		[Serializable]
		public abstract class ComponentCodeData<T> : ComponentData<T>, IComponentCodeData where T : ComponentCodeData<T>
		{
			public string ADDBY;
			public DateTime ADDDTTM;
			public string CODE;
			public string DESCRIPT;
			public DateTime EFFDATE;
			public DateTime EXPDATE;
			public string MODBY;
			public DateTime MODDTTM;

			protected ComponentCodeData(int columnCount)
				: base(columnCount)
			{
			}

			public override int GetColumnIndex(string name)
			{
				return Array.IndexOf(StandardColumns, name.ToUpperInvariant());
			}

			protected override void Copy(T from, T to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
			}

			string IComponentCodeData.ADDBY { get { return ADDBY; } set { ADDBY = value; } }
			DateTime IComponentCodeData.ADDDTTM { get { return ADDDTTM; } set { ADDDTTM = value; } }
			string IComponentCodeData.CODE { get { return CODE; } set { CODE = value; } }
			string IComponentCodeData.DESCRIPT { get { return DESCRIPT; } set { DESCRIPT = value; } }
			DateTime IComponentCodeData.EFFDATE { get { return EFFDATE; } set { EFFDATE = value; } }
			DateTime IComponentCodeData.EXPDATE { get { return EXPDATE; } set { EXPDATE = value; } }
			string IComponentCodeData.MODBY { get { return MODBY; } set { MODBY = value; } }
			DateTime IComponentCodeData.MODDTTM { get { return MODDTTM; } set { MODDTTM = value; } }
		}

		/// <summary>The standard columns in the order of their index.</summary>
		private static readonly string[] StandardColumns = { "ADDBY", "ADDDTTM", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE", "MODBY", "MODDTTM" };

		protected IComponentCodeData _componentCodeData;

		private string m_sCodeColumn;
		private string m_sDescriptionColumn;
		private string m_sEffectiveDateColumn;
		private string m_sExpireDateColumn;

		#endregion

		#region Constructors

		protected ComponentCode()
		{
		}

		protected ComponentCode(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		/// <summary>
		/// Names the columns of the standard properties. The table and its common ID are those
		/// of the component's schema table.
		/// </summary>
		protected void Init(string table, string commonId, string codeColumn, string descriptionColumn, string effectiveDateColumn, string expireDateColumn)
		{
			m_sCodeColumn = codeColumn;
			m_sDescriptionColumn = descriptionColumn;
			m_sEffectiveDateColumn = effectiveDateColumn;
			m_sExpireDateColumn = expireDateColumn;
		}

		/// <summary>
		/// Makes the schema table of a code table that has only the standard columns, keyed by CODE.
		/// </summary>
		protected static SchemaTable CreateCodeSchemaTable(string name, string owner, string commonId, string productFamily, string moniker, int codeLength)
		{
			SchemaTable table = new SchemaTable();
			table.Name = name;
			table.Owner = owner;
			table.CommonID = commonId;
			table.ProductFamily = productFamily;
			table.HasNullRec = true;
			table.Moniker = moniker;
			table.TableType = TableType.ComponentCode;
			AddColumn(table, "ADDBY", "AddedBy", "V", 30, 0, 0, "");
			AddColumn(table, "ADDDTTM", "AddedDateTime", "T", 0, 0, 0, "GETDATE()");
			AddColumn(table, "CODE", "Code", "V", codeLength, 1, 1, "").Key = "PRIMARY";
			table.PrimaryKeyColl.Add("CODE");
			AddColumn(table, "DESCRIPT", "Description", "V", 300, 2, 2, "");
			AddColumn(table, "EFFDATE", "EffectiveDate", "T", 0, 0, 3, "");
			AddColumn(table, "EXPDATE", "ExpireDate", "T", 0, 0, 4, "");
			AddColumn(table, "MODBY", "LastModifiedBy", "V", 30, 0, 0, "");
			AddColumn(table, "MODDTTM", "LastModifiedDateTime", "T", 0, 0, 0, "");
			return table;
		}

		private static SchemaColumn AddColumn(SchemaTable table, string name, string commonId, string dataType, int length, int useSearchOrder, int showSearchOrder, string defaultValue)
		{
			SchemaColumn column = new SchemaColumn();
			column.Name = name;
			column.CommonID = commonId;
			column.DataType = dataType;
			column.ParentObject = table;
			column.Length = length;
			column.UseSearchOrder = useSearchOrder;
			column.ShowSearchOrder = showSearchOrder;
			column.DefaultValue = defaultValue;
			column.HasCheckConstraint = false;
			table.Columns.Add(name, column);
			return column;
		}

		#endregion

		#region Properties

		public virtual string Code
		{
			get { return _componentCodeData.CODE; }
			set { SetDataValue(m_sCodeColumn, value ?? NullDefault.StringDefault); }
		}

		public virtual string Description
		{
			get { return (string)GetDataValue(m_sDescriptionColumn); }
			set { SetDataValue(m_sDescriptionColumn, value ?? NullDefault.StringDefault); }
		}

		public virtual DateTime EffectiveDate
		{
			get { return (DateTime)GetDataValue(m_sEffectiveDateColumn); }
			set { SetDataValue(m_sEffectiveDateColumn, value); }
		}

		public virtual DateTime ExpireDate
		{
			get { return (DateTime)GetDataValue(m_sExpireDateColumn); }
			set { SetDataValue(m_sExpireDateColumn, value); }
		}

		public virtual string AddedBy
		{
			get { return (string)GetDataValue("ADDBY"); }
		}

		public virtual DateTime AddedDateTime
		{
			get { return (DateTime)GetDataValue("ADDDTTM"); }
		}

		public virtual string LastModifiedBy
		{
			get { return (string)GetDataValue("MODBY"); }
		}

		public virtual DateTime LastModifiedDateTime
		{
			get { return (DateTime)GetDataValue("MODDTTM"); }
		}

		/// <summary>
		/// Effective unless the expire date is past or the effective date is still to come.
		/// </summary>
		public override bool IsEffective
		{
			get
			{
				return (ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
					&& (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date);
			}
		}

		#endregion

		#region Field access by column name

		/// <summary>
		/// Empties the standard columns; the derived classes empty their own before they call this.
		/// </summary>
		public override void SetDefaultValues()
		{
			_componentCodeData.ADDBY = NullDefault.StringDefault;
			_componentCodeData.ADDDTTM = NullDefault.DateTimeDefault;
			_componentCodeData.CODE = NullDefault.StringDefault;
			_componentCodeData.DESCRIPT = NullDefault.StringDefault;
			_componentCodeData.EFFDATE = NullDefault.DateTimeDefault;
			_componentCodeData.EXPDATE = NullDefault.DateTimeDefault;
			_componentCodeData.MODBY = NullDefault.StringDefault;
			_componentCodeData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		/// <summary>
		/// Reads a column of the data store, loading the row first unless it is the code.
		/// </summary>
		public override object GetDataValue(string name)
		{
			IComponentData data = UnderlyingDataStore;
			if (data.GetColumnIndex(name) < 0)
				return base.GetDataValue(name);
			if (!IsCodeColumn(name) && CanAutoLoad(name))
				LoadByKey();
			return data.GetValue(name);
		}

		/// <summary>
		/// Sets a column of the data store when the value has the column's type. A new code makes
		/// the entry new again; an empty value is kept as null.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			IComponentData data = UnderlyingDataStore;
			if (data.GetColumnIndex(name) < 0)
				return base.SetDataValue(name, value);
			bool isCode = IsCodeColumn(name);
			if (!isCode && CanAutoLoad(name))
				LoadByKey();
			Type type = data.GetColumnType(name);
			if (!type.IsInstanceOfType(value) && !(value == null && !type.IsValueType))
				return new Result(28011, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, type.FullName, Convert.ToString(value)));
			if (!Equals(value, data.GetValue(name)))
			{
				data.SetDirty(name);
				data.SetValue(name, value);
				if (isCode)
				{
					IsValid = false;
					IsLoaded = false;
					NotifyParent();
				}
				InternalOnPropertyChanged(name.ToUpperInvariant(), value);
			}
			if (IsEmptyValue(value))
				data.SetNull(name);
			else
				data.SetNotNull(name);
			return Result.Success;
		}

		private bool IsCodeColumn(string name)
		{
			return string.Equals(name, m_sCodeColumn, StringComparison.OrdinalIgnoreCase);
		}

		#endregion
	}
}
