#pragma warning disable 1591
using Welririx.CRM;

namespace Welririx.CRM
{
	
	#region CRMServiceRequestSourceCollectionBase
	
	
	[global::System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class CRMServiceRequestSourceCollectionBase : Welririx.Core.ComponentCodeCollection, global::Welririx.CRM.ICRMServiceRequestSourceCollectionBase
	{
	
		/// <summary>
		/// This single data store holds the current row; every property and column accessor below
		/// reads and writes it.
		/// </summary>
		global::Welririx.CRM.CRMServiceRequestSourceBase.CRMServiceRequestSourceBaseData _cRMServiceRequestSourceBaseData = new global::Welririx.CRM.CRMServiceRequestSourceBase.CRMServiceRequestSourceBaseData();
		
		public CRMServiceRequestSourceCollectionBase() : 
				base()
		{
			// The table name must be set before the key column is built from it; CODE is the sole
			// key of CRMSOURCE.
			m_sTableName = "CRMSOURCE";
			this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
			this.SetDefaultValues();
		}

        //// The following constructor is part of the ISerializable pattern
        public CRMServiceRequestSourceCollectionBase(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context)
        {
        	// Deserialisation repeats the plain constructor's setup, so the key column and
        	// defaults are present either way.
        	m_sTableName = "CRMSOURCE";
        	this.KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
        	this.SetDefaultValues();
        }
		
		public override string SystemLicense
		{
             get { return "Customer Service"; }
		}

		[global::Welririx.Core.Attributes.ClientVisibility()]
		public override global::Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get	{ return _cRMServiceRequestSourceBaseData; }
		}


		protected override string ChildMoniker
		{
			get { return "Welririx.CRM.CRMServiceRequestSource"; }
		}




		/// <summary>
		/// Resets every column of the shared data store to its null default before the base class
		/// applies its own defaults.
		/// </summary>
		public override void SetDefaultValues()
		{
			_cRMServiceRequestSourceBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
			_cRMServiceRequestSourceBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_cRMServiceRequestSourceBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
			_cRMServiceRequestSourceBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
			_cRMServiceRequestSourceBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_cRMServiceRequestSourceBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
			_cRMServiceRequestSourceBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
			_cRMServiceRequestSourceBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}


		public virtual string Code 
		{ 
			get { return _cRMServiceRequestSourceBaseData.CODE; }
			set
		    {
				bool bCallNotifyParent = false;
				bool bNotifyChange = false;
		        // A value equal to the stored one leaves the row clean and raises no events, but
		        // the null flag below is still reapplied.
		        if (_cRMServiceRequestSourceBaseData.CODE != value)
				{
					_cRMServiceRequestSourceBaseData.SetDirty("CODE");
					bNotifyChange = true;
					// A new key means the loaded row no longer matches it, so the record must be
					// validated and loaded again.
					IsValid = false;
					IsLoaded = false;
					bCallNotifyParent = true;
				}
				// Checked after the change test, so an empty value still clears the null flag
				// state: the column is marked null and the stored value is reset to the string
				// default rather than kept as given.
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cRMServiceRequestSourceBaseData.SetNull("CODE");
					_cRMServiceRequestSourceBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
                }
				else
				{
					_cRMServiceRequestSourceBaseData.SetNotNull("CODE");
					_cRMServiceRequestSourceBaseData.CODE = value; 
				}
				// Parent notification and the change event run only after the stored value is
				// final, so listeners read the normalised code, not the raw input.
				if (bCallNotifyParent)
					NotifyParent();
				if (bNotifyChange)
					InternalOnPropertyChanged("CODE", _cRMServiceRequestSourceBaseData.CODE);
		    }
		}


		#region Column Accessors

		/// <summary>
		/// This function gets the data value for the specified column name.
		/// </summary>
		/// <param name="name">The name of the column whose data to return.</param>
		/// <returns>The value of the column.</returns>
		public override object GetDataValue(string name)
		{
			object value = null;

			// Column names match without regard to case; names not handled here are passed to the
			// base class.
			switch (name.ToUpper())
			{
							case "CODE" :
				value = _cRMServiceRequestSourceBaseData.CODE;
					break;
					
										default :
					value = base.GetDataValue(name);
					break;
			}
			return value;
		}


		/// <summary>
		/// This function will allow the schema table to be obtained even before the collection is loaded.  This is
		/// useful for data binding where the component Type is known but there are no object instances.
		/// </summary>
		/// <param name="oTable">The schema table object to fill with the results of the function.</param>
		/// <returns>A Result object indicating success of the function call.</returns>
		public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			return CRMServiceRequestSourceBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// This function will allow the schema table to be obtained even before the collection is loaded.  This is
		/// useful for data binding where the component Type is known but there are no object instances.
		/// </summary>
		/// <param name="oTable">The base schema table to fill with the results of the function.</param>
		/// <returns>A Result object indicating success of the function call.</returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
		{
			// The out parameter is assigned before the call so that it is always set, even if the
			// callee fails.
			oTable = null;
			return CRMServiceRequestSourceBase.GetSchemaTable(out oTable);
		}


		/// <summary>
		/// This function sets the value for the specified column name on this collection.
		/// </summary>
		/// <param name="name">The name of the column to set the value for.</param>
		/// <param name="value">The value to set for the specified column.</param>
		/// <returns>A Result object indicating success of the function call.</returns>
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result rReturn = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
					case "CODE" :
				// Any non-string, including null, is rejected with error 28011 and nothing is
				// stored; only the string case can change the code.
				if (value is string)
				{
					// Unlike the Code setter, an empty string is stored as given here, and
					// listeners are notified before the null flag is set.
					if ((string)value != _cRMServiceRequestSourceBaseData.CODE)
					{
						_cRMServiceRequestSourceBaseData.SetDirty("CODE");
						IsValid = false;
						IsLoaded = false;
						_cRMServiceRequestSourceBaseData.CODE = (string)value;
						NotifyParent();
						InternalOnPropertyChanged("CODE", _cRMServiceRequestSourceBaseData.CODE);
					}
					// The null flag is set even when the value did not change, keeping it in step
					// with the stored code.
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_cRMServiceRequestSourceBaseData.SetNull("CODE");
                    }
					else
					{
						_cRMServiceRequestSourceBaseData.SetNotNull("CODE");
					}
				}
				else
				{
					// The message reports the column name, the expected type and the rejected
					// value as text.
					rReturn = new Welririx.Core.Result(Welririx.CRM.Common.Guids.Components.InvalidPropertyValue, Welririx.Core.ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue",name, "System.String", global::System.Convert.ToString(value)));
				}
				break;
					default :
				rReturn = base.SetDataValue(name, value);
                break;
			}
			return rReturn;
		}
		
		
		#endregion	
	}
	#endregion
	
}


namespace Welririx.CRM
{
	#region CRMServiceRequestSourceCollection
	/// <summary>
	/// Code collection class.
	/// </summary>
	public class CRMServiceRequestSourceCollection : global::Welririx.CRM.CRMServiceRequestSourceCollectionBase, global::Welririx.CRM.ICRMServiceRequestSourceCollection
	{
		/// <summary>
		/// Component object constructor.
		/// </summary>
		public CRMServiceRequestSourceCollection() : base()
		{
		}


        //// The following constructor is part of the ISerializable pattern.

        public CRMServiceRequestSourceCollection(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
        }

	}
	
	#endregion
}

namespace Welririx.CRM
{
	using System;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;

	/// <summary>
	/// Base class for CRMServiceRequestSource: a source service requests come from, the rows of the code table CRM.CRMSOURCE.
	/// </summary>
	public abstract class CRMServiceRequestSourceBase : ComponentCode
	{
		#region Data

		/// <summary>
		/// Data class for CRMServiceRequestSourceBase: the standard columns of a code table.
		/// </summary>
		[Serializable]
		public class CRMServiceRequestSourceBaseData : ComponentCodeData<CRMServiceRequestSourceBaseData>
		{
			public CRMServiceRequestSourceBaseData() : base(8)
			{
			}
		}

		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		private CRMServiceRequestSourceBaseData _cRMServiceRequestSourceBaseData = new CRMServiceRequestSourceBaseData();

		#endregion

		#region Constructors

		public CRMServiceRequestSourceBase()
		{
			Init("CRMSOURCE", "CRMServiceRequestSource", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _cRMServiceRequestSourceBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for serialization
		/// </summary>
		public CRMServiceRequestSourceBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("CRMSOURCE", "CRMServiceRequestSource", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _cRMServiceRequestSourceBaseData;
			SetDefaultValues();
		}

		#endregion

		#region public override members

		public override string SystemLicense
		{
			get { return "Customer Service"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _cRMServiceRequestSourceBaseData; }
		}

		#endregion

		#region Schema

		/// <summary>
		/// Gets schema table of this class
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
						m_SchemaTable = CreateCodeSchemaTable("CRMSOURCE", "CRM", "CRMServiceRequestSource", "CRM", "Welririx.CRM.CRMServiceRequestSource", 10);
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}

		#endregion
	}
}
