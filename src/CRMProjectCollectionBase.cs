#region Auto Generated Code
namespace Welririx.CRM 
{
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.CRM.Common;
	using System;
	using System.CodeDom.Compiler;
	using System.Resources;
	using System.Runtime.CompilerServices;
	using System.Runtime.Serialization;
	using System.Xml.Serialization;
	
	/// <summary>
	/// Business Object code for the <c>Welririx.CRM.CRMProjectCollection</c> class.
	/// </summary>
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class CRMProjectCollectionBase : ComponentCodeCollection, ICRMProjectCollectionBase
	{
		private CRMProjectBase.CRMProjectBaseData _cRMProjectBaseData = new CRMProjectBase.CRMProjectBaseData();
		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public CRMProjectCollectionBase()
		{
			m_sTableName = "CRMPROJECT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			this.SetDefaultValues();
		} // Constructor.
		
		/// <summary>
		/// Serialization constructor.
		/// </summary>
		public CRMProjectCollectionBase(System.Runtime.Serialization.SerializationInfo info, StreamingContext context) : 
				base(info, context)
		{
			m_sTableName = "CRMPROJECT";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			this.SetDefaultValues();
		} // Serialization constructor.
		#endregion 
		
		#region Properties
		/// <summary>
		/// Gets the full Moniker/Namespace of the child BO.
		/// </summary>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CRM.CRMProject";
			}
		} // ChildMoniker.

		/// <summary>
		/// <para>
		/// Gets and sets the Code property.  
		/// </para>
		/// <para>
		/// Map: ORC.CRMPROJECT.CODE -&gt; Code
		/// </para>
		/// </summary>
		public virtual System.String Code
		{
			get
			{
				return this._cRMProjectBaseData.CODE;
			}
			set
			{
				bool fireParentChanged = false;
				bool fireChanged = false;
				// Track the changed value to the data store.
				if (this._cRMProjectBaseData.CODE != value)
				{
					this._cRMProjectBaseData.SetDirty("CODE");
					fireChanged = true;
					// Invalidate the object if the value changes
					this.IsValid = false;
					// Mark the object as not loaded if a primary key changes
					this.IsLoaded = false;
					// Mark the parent as dirty
					fireParentChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					this._cRMProjectBaseData.SetNull("CODE");
					this._cRMProjectBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					this._cRMProjectBaseData.SetNotNull("CODE");
					this._cRMProjectBaseData.CODE = value;
				}
				
				if (fireParentChanged)
				{
					this.NotifyParent();
				}
				
				if (fireChanged)
				{
					this.InternalOnPropertyChanged("CODE", this._cRMProjectBaseData.CODE);
				}
				
			}
		} // Code
		
		/// <summary>
		/// Returns the system license name.
		/// </summary>
		public override string SystemLicense
		{
			get
			{
				return "Customer Service";
			}
		} // SystemLicense
		
		/// <summary>
		/// Exposes the BO data store. It's strongly typed to an IComponentData object for use with Land Management
		/// objects by the system only.  Use of this property is not recommended for normal client side usage.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Document)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._cRMProjectBaseData;
			}
		} // UnderlyingDataStore
		#endregion 
		
		#region Methods
		/// <summary>
		/// Returns the data value based on the provided name.
		/// </summary>
		/// <param name="name">The name of the property to retrieve.</param>
		/// <returns>The data value corresponding to the property provided.</returns>
		public override object GetDataValue(string name)
		{
			object retVal = null;
			switch (name.ToUpper())
			{
				case "CODE":
				{
					retVal = this._cRMProjectBaseData.CODE;
					break;
				}
				default:
				{
					retVal = base.GetDataValue(name);
					break;
				}

			}

			return retVal;
		} // GetDataValue
	
		/// <summary>
		/// Gets the schema table for this object.  Provides the table name, columns, 
		/// types, keys, and constraints.
		/// 
		/// <para>
		/// See the Welririx Developer Reference Guide for full details.
		/// </para>
		/// </summary>
		/// <param name="oTable">The schema table, ref parameter.</param>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return CRMProjectBase.GetSchemaTable(out oTable);
		} // GetSchemaTable

		/// <summary>
		/// Overrides base method to load this object's schema.
		/// </summary>
		/// <param name="oTable">schema table, passed by referenced</param>
		/// <returns>result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return CRMProjectBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets then data value to the control object
		/// </summary>
		/// <param name="name">name</param>
		/// <param name="value">value</param>
		/// <returns>a result object
		/// </returns>
		public override Result SetDataValue(string name, object value)
		{
			Result retVal = Result.Success;
	
			switch (name.ToUpper())
			{
				case "CODE":
				{
					if (value is System.String) 
					{
					if ((string) value != this._cRMProjectBaseData.CODE)
					{
						this._cRMProjectBaseData.SetDirty("CODE");
						// Invalidate the object if the value changes
						this.IsValid = false;
						// Mark the object as not loaded if a primary key changes
						this.IsLoaded = false;
						this._cRMProjectBaseData.CODE = (string) value;
						this.NotifyParent();
						this.InternalOnPropertyChanged("CODE", this._cRMProjectBaseData.CODE);
					}

					if (Component.IsEmptyValue(value))
					{
						this._cRMProjectBaseData.SetNull("CODE");
					}
					else
					{
						this._cRMProjectBaseData.SetNotNull("CODE");
					}
						
					}
					else
					{
						ResultSeverity severity = Welririx.Core.ResultSeverity.Error;
						string localizedMessage = this.LoadLocalString("Component_ErrorInvalidValue", new string[]{name, "System.String", System.Convert.ToString(value)});
						retVal = new Result(Guids.Components.InvalidPropertyValue, severity, localizedMessage);
					}
					break;
				}
				default:
				{
					retVal = base.SetDataValue(name, value);
					break;
				}
			}
			
			return retVal;
		} // SetDataValue
	
		/// <summary>
		/// Sets the default values for all properties and fields in the class and related base classes.  
		/// Values are initialized to null if an initializer is not already set.
		///
		/// <para>
		/// Map: ORC.CRMPROJECT.ADDBY -> AddedBy
		/// </para>
		/// <para>
		/// Map: ORC.CRMPROJECT.ADDDTTM -> AddedDateTime
		/// </para>
		/// <para>
		/// Map: ORC.CRMPROJECT.CODE -> Code
		/// </para>
		/// <para>
		/// Map: ORC.CRMPROJECT.DESCRIPT -> Descript
		/// </para>
		/// <para>
		/// Map: ORC.CRMPROJECT.EFFDATE -> EffDate
		/// </para>
		/// <para>
		/// Map: ORC.CRMPROJECT.EXPDATE -> ExpDate
		/// </para>
		/// <para>
		/// Map: ORC.CRMPROJECT.MODBY -> ModifiedBy
		/// </para>
		/// <para>
		/// Map: ORC.CRMPROJECT.MODDTTM -> ModifiedDateTime
		/// </para>
		/// </summary>
		public override void SetDefaultValues()
		{
			this._cRMProjectBaseData.ADDBY = NullDefault.StringDefault;
			this._cRMProjectBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			this._cRMProjectBaseData.CODE = NullDefault.StringDefault;
			this._cRMProjectBaseData.DESCRIPT = NullDefault.StringDefault;
			this._cRMProjectBaseData.EFFDATE = NullDefault.DateTimeDefault;
			this._cRMProjectBaseData.EXPDATE = NullDefault.DateTimeDefault;
			this._cRMProjectBaseData.MODBY = NullDefault.StringDefault;
			this._cRMProjectBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		} // SetDefaultValues
		#endregion 
	} // CRMProjectCollectionBase
}
#endregion
