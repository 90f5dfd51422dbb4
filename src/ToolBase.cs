using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.WorkManagement;
using Welririx.CRM.Common;

namespace Welririx.CRM
{
	/// <summary>
	/// Generated abstract class for Component 'Tool'.<br />
	/// </summary>
	[GeneratedCode("Vendorco Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class ToolBase : ComponentCode, IToolBase
	{
		#region internal data class

		/// <summary>
		/// This inner data class holds all the data elements for 'Tool'.<br />
		/// It provides: Copy
		/// </summary>
		[Serializable()]
		[GeneratedCode("Vendorco Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class ToolBaseData : ComponentCodeData<ToolBaseData>, IComponentCodeData
		{
			public decimal RATE; 
			public string USGUNIT; 

			public ToolBaseData() : base(10) {}

			/// <summary>
			/// returns the field index given the CommonID of the field
			/// </summary>
			public override int GetColumnIndex(string name)
			{
				int index = -1;

				switch (name.ToUpper())
				{
					case "ADDBY":     index = 0; break;
					case "ADDDTTM":   index = 1; break;
					case "CODE":      index = 2; break;
					case "DESCRIPT":  index = 3; break;
					case "EFFDATE":   index = 4; break;
					case "EXPDATE":   index = 5; break;
					case "MODBY":     index = 6; break;
					case "MODDTTM":   index = 7; break;
					case "RATE":      index = 8; break;
					case "USGUNIT":   index = 9; break;
				}
				return index;
			}

			/// <summary>
			/// copies all fields in one object to another
			/// without breaking encapsulation (better performance)
			/// </summary>
			protected override void Copy(ToolBaseData from, ToolBaseData to)
			{
				to.ADDBY    = from.ADDBY;
				to.ADDDTTM  = from.ADDDTTM;
				to.CODE     = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.EFFDATE  = from.EFFDATE;
				to.EXPDATE  = from.EXPDATE;
				to.MODBY    = from.MODBY;
				to.MODDTTM  = from.MODDTTM;
				to.RATE     = from.RATE;
				to.USGUNIT  = from.USGUNIT;
			}

			/// <summary>
			/// Explicit Interface Implementation (Stubs)
			/// </summary>
			DateTime IComponentCodeData.ADDDTTM
			{
				get { return base.ADDDTTM;  }
				set { base.ADDDTTM = value; }
			}

			/// <summary>
			/// Explicit Interface Implementation (Stubs)
			/// </summary>
			string IComponentCodeData.ADDBY
			{
				get { return base.ADDBY;  }
				set { base.ADDBY = value; }
			}

			/// <summary>
			/// Explicit Interface Implementation (Stubs)
			/// </summary>
			string IComponentCodeData.MODBY
			{
				get { return base.MODBY;  }
				set { base.MODBY = value; }
			}

			/// <summary>
			/// Explicit Interface Implementation (Stubs)
			/// </summary>
			DateTime IComponentCodeData.MODDTTM
			{
				get { return base.MODDTTM;  }
				set { base.MODDTTM = value; }
			}

			/// <summary>
			/// Explicit Interface Implementation (Stubs)
			/// </summary>
			DateTime IComponentCodeData.EFFDATE
			{
				get { return base.EFFDATE;  }
				set { base.EFFDATE = value; }
			}

			/// <summary>
			/// Explicit Interface Implementation (Stubs)
			/// </summary>
			DateTime IComponentCodeData.EXPDATE
			{
				get { return base.EXPDATE;  }
				set { base.EXPDATE = value; }
			}

			/// <summary>
			/// Explicit Interface Implementation (Stubs)
			/// </summary>
			string IComponentCodeData.CODE
			{
				get { return base.CODE;  }
				set { base.CODE = value; }
			}

			/// <summary>
			/// Explicit Interface Implementation (Stubs)
			/// </summary>
			string IComponentCodeData.DESCRIPT
			{
				get { return base.DESCRIPT;  }
				set { base.DESCRIPT = value; }
			}
		}
		#endregion

		private ToolBaseData _toolBaseData = new ToolBaseData();

		/// <summary>
		/// Public default constructor.
		/// </summary>
		public ToolBase() : base()
		{	
			Init("CRMTOOL", "Tool", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE"); 
			_componentCodeData = _toolBaseData;
			SetDefaultValues();
		}

		// deserialization constructor
		public ToolBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("CRMTOOL", "Tool", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE"); 
			_componentCodeData = _toolBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// The RATE property (Rate).
		/// </summary>
	  	public virtual decimal Rate
		{
			get
			{
				if (CanAutoLoad("RATE")) 
				{ 
					LoadByKey();
				}
				return _toolBaseData.RATE;
			}
			set
			{
				if (CanAutoLoad("RATE")) {	LoadByKey(); }
				bool bCallChanged = false;
				if (_toolBaseData.RATE != value) 
				{ 
					_toolBaseData.SetDirty("RATE");
					bCallChanged = true;
				}
				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_toolBaseData.SetNull("RATE");
					_toolBaseData.RATE = NullDefault.DecimalDefault;
				}
				else
				{
					_toolBaseData.SetNotNull("RATE");
					_toolBaseData.RATE = Math.Round(value, 4);
				}
				if (bCallChanged) {	InternalOnPropertyChanged("RATE", _toolBaseData.RATE); }
			}
		}

		/// <summary>
		/// The USGUNIT property (UsageUnit).
		/// </summary>
	  	public virtual IUnitOfMeasure UsageUnit
		{
			get
			{
				if (CanAutoLoad("USGUNIT")) 
				{ 
					LoadByKey();
				}
				Result result = null;
				Welririx.Core.Business.IComponent oUsageUnit = null;
				if (_toolBaseData.USGUNIT == NullDefault.StringDefault)
				{
					_toolBaseData.USGUNIT = " ";
					_toolBaseData.SetNotNull("USGUNIT");
				}
				result = GetChild("Welririx.WorkManagement.UnitOfMeasure", "UsageUnit", ref oUsageUnit, true);
				if (result[0].Code == 30)
				{
					((IUnitOfMeasure)oUsageUnit).Code = _toolBaseData.USGUNIT; // bubble the child's 'code doesn't exist' failure up from the property get()
				}
				else
				{
					if (oUsageUnit != null)
					{
						_toolBaseData.USGUNIT = ((IUnitOfMeasure)oUsageUnit).Code;
						InternalOnPropertyChanged("USGUNIT", _toolBaseData.USGUNIT);
					}
				}
				return (IUnitOfMeasure)oUsageUnit; 
			}
			set
			{
				if (CanAutoLoad("USGUNIT")) {	LoadByKey(); }
				bool bCallChanged = false;
				if (((value == null) && (_toolBaseData.USGUNIT != NullDefault.StringDefault)) || ((value != null) && (_toolBaseData.USGUNIT != value.Code))) 
				{ 
					_toolBaseData.SetDirty("USGUNIT");
					bCallChanged = true;
				}
				if ((value == null) || (value.Code == ""))
				{
					RemoveChild("Welririx.WorkManagement.UnitOfMeasure", "UsageUnit"); 
					_toolBaseData.USGUNIT = " ";
				}
				else
				{
					SetChild("Welririx.WorkManagement.UnitOfMeasure", "UsageUnit", value);
					_toolBaseData.USGUNIT = value.Code;
				}
				_toolBaseData.SetNotNull("USGUNIT");
				if (bCallChanged) {	InternalOnPropertyChanged("USGUNIT", _toolBaseData.USGUNIT); }
			}
		}

		/// <summary>
		/// Overridden - Indicates whether the component is effective.
		/// </summary>
		public override bool IsEffective
	    {
			get { return (((ExpireDate == NullDefault.DateTimeDefault) || (ExpireDate.Date >= System.DateTime.Now.Date))
					   && ((EffectiveDate == NullDefault.DateTimeDefault) || (EffectiveDate.Date <= System.DateTime.Now.Date))); }
		}

		/// <summary>
		/// Overridden - Indicates our license string.
		/// </summary>
		public override string SystemLicense
		{
			get { return "Customer Service"; }
		}


		/// <summary>
		/// Returns all the fields of the component at once, used by the hbo binary serializer.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _toolBaseData; }
		}


		/// <summary>
		/// Base class override - Overridden to do as much as we can without hitting the database.
		/// </summary>
		protected override Result CheckAllRequired()
		{
			return base.CheckAllRequired();
		}

		/// <summary>
		/// Base class override - Checks that all foreign keys are in the database.
		/// </summary>
		protected override Result CheckChildrenInDatabase()
		{
			Result result = Result.Success;
			Result tmpResult = Result.Success;

			result = base.CheckChildrenInDatabase();

			if (UsageUnit != null)
			{
				tmpResult = UsageUnit.CheckInDatabase();
				if (!tmpResult.IsSuccess)
				{
					result = result.Add(new Result(6643000, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidRecord","UsageUnit"))); //# The selected {0} is not a valid record.
					result = result.Add(tmpResult);
				}
				else
				{
					if (IsDirty("USGUNIT"))
					{
						if (!UsageUnit.IsEffective && UsageUnit.IsLoaded)
						{
							result = result.Add(new Result(2029, ResultSeverity.Error, LoadLocalString("Component_ErrorNotEffective","UsageUnit"))); // The component '{0}' is not yet effective.
						}
						else
						{
							UsageUnit = UsageUnit;  // setting the GUID will force a recheck
						}
					}
				}

			}
		
			return (result);
		}

		/// <summary>
		/// Overridden - Returns the value of the object specified as a string.
		/// </summary>
		public override object GetDataValue(string name)
		{
			object Result = null;

			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name)) {LoadByKey();}
				Result = _toolBaseData.ADDBY;
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) {LoadByKey();}
				Result = _toolBaseData.ADDDTTM;
				break;
			case "CODE":
				Result = _toolBaseData.CODE;
				break;
			case "DESCRIPT":
				if (CanAutoLoad(name)) {LoadByKey();}
				Result = _toolBaseData.DESCRIPT;
				break;
			case "EFFDATE":
				if (CanAutoLoad(name)) {LoadByKey();}
				Result = _toolBaseData.EFFDATE;
				break;
			case "EXPDATE":
				if (CanAutoLoad(name)) {LoadByKey();}
				Result = _toolBaseData.EXPDATE;
				break;
			case "MODBY":
				if (CanAutoLoad(name)) {LoadByKey();}
				Result = _toolBaseData.MODBY;
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) {LoadByKey();}
				Result = _toolBaseData.MODDTTM;
				break;
			case "RATE":
				if (CanAutoLoad(name)) {LoadByKey();}
				Result = _toolBaseData.RATE;
				break;
			case "USGUNIT":
				if (CanAutoLoad(name)) {LoadByKey();}
				Result = _toolBaseData.USGUNIT;
				break;
			default:
				Result = base.GetDataValue(name);
				break;
			}

			return (Result);
		}

		/// <summary>
		/// Static required by all components. Fills the passed in relation pool with this component's foreign key relationships.
		/// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{     
			Result result = Result.Success;

			if (!oFKRelationships.ContainsKey("FK_WOCRMTOOL_USGUNIT1"))
			{
				Welririx.Core.Data.CRelation oFKRelationship = new Welririx.Core.Data.CRelation();
				oFKRelationship.Name = "FK_WOCRMTOOL_USGUNIT";
				oFKRelationship.FromProdFamAndTable = "CRM.CRMTOOL";
				oFKRelationship.FromKey = "USGUNIT";
				oFKRelationship.ToProdFamAndTable = "WorkManagement.UNITOFMEASURE";
				oFKRelationship.ToKey = "CODE";
				oFKRelationship.CommonID = "Tools";
				oFKRelationships.Add("FK_WOCRMTOOL_USGUNIT1", oFKRelationship);
			}

			return (result);
		}

		/// <summary>
		/// Static required by all components. Fills the passed in Schema Table with this components table schema.
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{	
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
					{
						SchemaTable schemaTable = new SchemaTable();

						schemaTable.Name                = "CRMTOOL";
						schemaTable.Owner               = "CRM";
						schemaTable.CommonID            = "Tool";
						schemaTable.ProductFamily       = "CRM";
						schemaTable.HasNullRec          = true;
						schemaTable.Moniker             = "Welririx.CRM.Tool";
						schemaTable.TableType           = TableType.TransactionReferenceComponent;

						//	Schema column for table CRMTOOL - ADDBY
						SchemaColumn addByColumn      = new SchemaColumn();
						addByColumn.Name                = "ADDBY";
						addByColumn.CommonID            = "AddedBy";
						addByColumn.DataType            = "V";
						addByColumn.ParentObject        = schemaTable;
						addByColumn.Length              = 30;
						addByColumn.UseSearchOrder      = 0;
						addByColumn.ShowSearchOrder     = 0;
						addByColumn.DefaultValue        = "";
						addByColumn.HasCheckConstraint  = false;
						schemaTable.Columns.Add("ADDBY", addByColumn);

						//	Schema column for table CRMTOOL - ADDDTTM
						SchemaColumn addDateTimeColumn      = new SchemaColumn();
						addDateTimeColumn.Name                = "ADDDTTM";
						addDateTimeColumn.CommonID            = "AddedDateTime";
						addDateTimeColumn.DataType            = "T";
						addDateTimeColumn.ParentObject        = schemaTable;
						addDateTimeColumn.Length              = 0;
						addDateTimeColumn.UseSearchOrder      = 0;
						addDateTimeColumn.ShowSearchOrder     = 0;
						addDateTimeColumn.DefaultValue        = "GETDATE()";
						addDateTimeColumn.HasCheckConstraint  = false;
						schemaTable.Columns.Add("ADDDTTM", addDateTimeColumn);

						//	Schema column for table CRMTOOL - CODE
						SchemaColumn codeColumn      = new SchemaColumn();
						codeColumn.Name                = "CODE";
						codeColumn.CommonID            = "Code";
						codeColumn.DataType            = "V";
						codeColumn.ParentObject        = schemaTable;
						codeColumn.Length              = 10;
						codeColumn.UseSearchOrder      = 1;
						codeColumn.ShowSearchOrder     = 1;
						codeColumn.DefaultValue        = "";
						codeColumn.HasCheckConstraint  = false;
						codeColumn.Key               = "PRIMARY";
						schemaTable.PrimaryKeyColl.Add("CODE");
						schemaTable.Columns.Add("CODE", codeColumn);

						//	Schema column for table CRMTOOL - DESCRIPT
						SchemaColumn descriptionColumn      = new SchemaColumn();
						descriptionColumn.Name                = "DESCRIPT";
						descriptionColumn.CommonID            = "Description";
						descriptionColumn.DataType            = "V";
						descriptionColumn.ParentObject        = schemaTable;
						descriptionColumn.Length              = 300;
						descriptionColumn.UseSearchOrder      = 2;
						descriptionColumn.ShowSearchOrder     = 2;
						descriptionColumn.DefaultValue        = "";
						descriptionColumn.HasCheckConstraint  = false;
						schemaTable.Columns.Add("DESCRIPT", descriptionColumn);

						//	Schema column for table CRMTOOL - EFFDATE
						SchemaColumn effectiveDateColumn      = new SchemaColumn();
						effectiveDateColumn.Name                = "EFFDATE";
						effectiveDateColumn.CommonID            = "EffectiveDate";
						effectiveDateColumn.DataType            = "T";
						effectiveDateColumn.ParentObject        = schemaTable;
						effectiveDateColumn.Length              = 0;
						effectiveDateColumn.UseSearchOrder      = 0;
						effectiveDateColumn.ShowSearchOrder     = 3;
						effectiveDateColumn.DefaultValue        = "";
						effectiveDateColumn.HasCheckConstraint  = false;
						schemaTable.Columns.Add("EFFDATE", effectiveDateColumn);

						//	Schema column for table CRMTOOL - EXPDATE
						SchemaColumn expirationDateColumn      = new SchemaColumn();
						expirationDateColumn.Name                = "EXPDATE";
						expirationDateColumn.CommonID            = "ExpireDate";
						expirationDateColumn.DataType            = "T";
						expirationDateColumn.ParentObject        = schemaTable;
						expirationDateColumn.Length              = 0;
						expirationDateColumn.UseSearchOrder      = 0;
						expirationDateColumn.ShowSearchOrder     = 4;
						expirationDateColumn.DefaultValue        = "";
						expirationDateColumn.HasCheckConstraint  = false;
						schemaTable.Columns.Add("EXPDATE", expirationDateColumn);

						//	Schema column for table CRMTOOL - MODBY
						SchemaColumn modByColumn      = new SchemaColumn();
						modByColumn.Name                = "MODBY";
						modByColumn.CommonID            = "LastModifiedBy";
						modByColumn.DataType            = "V";
						modByColumn.ParentObject        = schemaTable;
						modByColumn.Length              = 30;
						modByColumn.UseSearchOrder      = 0;
						modByColumn.ShowSearchOrder     = 0;
						modByColumn.DefaultValue        = "";
						modByColumn.HasCheckConstraint  = false;
						schemaTable.Columns.Add("MODBY", modByColumn);

						//	Schema column for table CRMTOOL - MODDTTM
						SchemaColumn modDateTimeColumn      = new SchemaColumn();
						modDateTimeColumn.Name                = "MODDTTM";
						modDateTimeColumn.CommonID            = "LastModifiedDateTime";
						modDateTimeColumn.DataType            = "T";
						modDateTimeColumn.ParentObject        = schemaTable;
						modDateTimeColumn.Length              = 0;
						modDateTimeColumn.UseSearchOrder      = 0;
						modDateTimeColumn.ShowSearchOrder     = 0;
						modDateTimeColumn.DefaultValue        = "";
						modDateTimeColumn.HasCheckConstraint  = false;
						schemaTable.Columns.Add("MODDTTM", modDateTimeColumn);

						//	Schema column for table CRMTOOL - RATE
						SchemaColumn rateColumn      = new SchemaColumn();
						rateColumn.Name                = "RATE";
						rateColumn.CommonID            = "Rate";
						rateColumn.DataType            = "C";
						rateColumn.ParentObject        = schemaTable;
						rateColumn.Length              = 0;
						rateColumn.UseSearchOrder      = 0;
						rateColumn.ShowSearchOrder     = 5;
						rateColumn.DefaultValue        = "";
						rateColumn.HasCheckConstraint  = false;
						schemaTable.Columns.Add("RATE", rateColumn);

						//	Schema column for table CRMTOOL - USGUNIT
						SchemaColumn usageUnitColumn      = new SchemaColumn();
						usageUnitColumn.Name                = "USGUNIT";
						usageUnitColumn.CommonID            = "UsageUnit";
						usageUnitColumn.DataType            = "V";
						usageUnitColumn.ParentObject        = schemaTable;
						usageUnitColumn.Length              = 10;
						usageUnitColumn.UseSearchOrder      = 0;
						usageUnitColumn.ShowSearchOrder     = 6;
						usageUnitColumn.DefaultValue        = " ";
						usageUnitColumn.HasCheckConstraint  = false;
						usageUnitColumn.FKey                = "WorkManagement.UNITOFMEASURE";
						usageUnitColumn.FKeyAsCommonID      = "WorkManagement.UnitOfMeasure";
						usageUnitColumn.FKeyColName         = "CODE";
						schemaTable.Columns.Add("USGUNIT", usageUnitColumn);

						m_SchemaTable = schemaTable;
					}
				}
			}
			
			oTable = m_SchemaTable;
			return (result);
		}

		/// <summary>
		/// Static required by all components. Gets name of table in child collection.
		/// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return (null);
		}

		/// <summary>
		/// Base class override - Fills the passed in Schema Table with this and all the base objects' table schemas.
		/// </summary>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			
			result = ToolBase.GetSchemaTable(out oTable); 
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}
			return (result);

		}

		/// <summary>
		/// Overridden - Sets the value of the object specified as a string.
		/// </summary>
		public override Result SetDataValue(string name, object value)
		{
			Result Result = Result.Success;
			switch (name.ToUpper())
			{
			case "ADDBY":
				if (CanAutoLoad(name)) {LoadByKey();}			
				if (value is string)
				{					
					if ((string)value != _toolBaseData.ADDBY)
					{
						_toolBaseData.SetDirty("ADDBY");
						_toolBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _toolBaseData.ADDBY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_toolBaseData.SetNull("ADDBY");
					}
					else
					{
						_toolBaseData.SetNotNull("ADDBY");
					}
				}
				else
				{
					Result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value))); // Data type for the object '{0}' must be of type {1}, '{2}' supplied
				}
				break;
			case "ADDDTTM":
				if (CanAutoLoad(name)) {LoadByKey();}			
				if (value is DateTime)
				{					
					if ((DateTime)value != _toolBaseData.ADDDTTM)
					{
						_toolBaseData.SetDirty("ADDDTTM");
						_toolBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _toolBaseData.ADDDTTM);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_toolBaseData.SetNull("ADDDTTM");
					}
					else
					{
						_toolBaseData.SetNotNull("ADDDTTM");
					}
				}
				else
				{
					Result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value))); // Data type for the object '{0}' must be of type {1}, '{2}' supplied
				}
				break;
			case "CODE":
				if (value is string)
				{					
					if ((string)value != _toolBaseData.CODE)
					{
						_toolBaseData.SetDirty("CODE");
						IsValid = false;
						IsLoaded = false;
						_toolBaseData.CODE = (string)value;
						NotifyParent();
						InternalOnPropertyChanged("CODE", _toolBaseData.CODE);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_toolBaseData.SetNull("CODE");
					}
					else
					{
						_toolBaseData.SetNotNull("CODE");
					}
				}
				else
				{
					Result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value))); // Data type for the object '{0}' must be of type {1}, '{2}' supplied
				}
				break;
			case "DESCRIPT":
				if (CanAutoLoad(name)) {LoadByKey();}			
				if (value is string)
				{					
					if ((string)value != _toolBaseData.DESCRIPT)
					{
						_toolBaseData.SetDirty("DESCRIPT");
						_toolBaseData.DESCRIPT = (string)value;
						InternalOnPropertyChanged("DESCRIPT", _toolBaseData.DESCRIPT);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_toolBaseData.SetNull("DESCRIPT");
					}
					else
					{
						_toolBaseData.SetNotNull("DESCRIPT");
					}
				}
				else
				{
					Result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value))); // Data type for the object '{0}' must be of type {1}, '{2}' supplied
				}
				break;
			case "EFFDATE":
				if (CanAutoLoad(name)) {LoadByKey();}			
				if (value is DateTime)
				{					
					if ((DateTime)value != _toolBaseData.EFFDATE)
					{
						_toolBaseData.SetDirty("EFFDATE");
						_toolBaseData.EFFDATE = (DateTime)value;
						InternalOnPropertyChanged("EFFDATE", _toolBaseData.EFFDATE);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_toolBaseData.SetNull("EFFDATE");
					}
					else
					{
						_toolBaseData.SetNotNull("EFFDATE");
					}
				}
				else
				{
					Result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value))); // Data type for the object '{0}' must be of type {1}, '{2}' supplied
				}
				break;
			case "EXPDATE":
				if (CanAutoLoad(name)) {LoadByKey();}			
				if (value is DateTime)
				{					
					if ((DateTime)value != _toolBaseData.EXPDATE)
					{
						_toolBaseData.SetDirty("EXPDATE");
						_toolBaseData.EXPDATE = (DateTime)value;
						InternalOnPropertyChanged("EXPDATE", _toolBaseData.EXPDATE);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_toolBaseData.SetNull("EXPDATE");
					}
					else
					{
						_toolBaseData.SetNotNull("EXPDATE");
					}
				}
				else
				{
					Result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value))); // Data type for the object '{0}' must be of type {1}, '{2}' supplied
				}
				break;
			case "MODBY":
				if (CanAutoLoad(name)) {LoadByKey();}			
				if (value is string)
				{					
					if ((string)value != _toolBaseData.MODBY)
					{
						_toolBaseData.SetDirty("MODBY");
						_toolBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _toolBaseData.MODBY);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_toolBaseData.SetNull("MODBY");
					}
					else
					{
						_toolBaseData.SetNotNull("MODBY");
					}
				}
				else
				{
					Result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value))); // Data type for the object '{0}' must be of type {1}, '{2}' supplied
				}
				break;
			case "MODDTTM":
				if (CanAutoLoad(name)) {LoadByKey();}			
				if (value is DateTime)
				{					
					if ((DateTime)value != _toolBaseData.MODDTTM)
					{
						_toolBaseData.SetDirty("MODDTTM");
						_toolBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _toolBaseData.MODDTTM);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_toolBaseData.SetNull("MODDTTM");
					}
					else
					{
						_toolBaseData.SetNotNull("MODDTTM");
					}
				}
				else
				{
					Result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value))); // Data type for the object '{0}' must be of type {1}, '{2}' supplied
				}
				break;
			case "RATE":
				if (CanAutoLoad(name)) {LoadByKey();}			
				if (value is decimal)
				{					
					if ((decimal)value != _toolBaseData.RATE)
					{
						_toolBaseData.SetDirty("RATE");
						_toolBaseData.RATE = Math.Round((decimal)value, 4);
						InternalOnPropertyChanged("RATE", _toolBaseData.RATE);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_toolBaseData.SetNull("RATE");
					}
					else
					{
						_toolBaseData.SetNotNull("RATE");
					}
				}
				else
				{
					Result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", System.Convert.ToString(value))); // Data type for the object '{0}' must be of type {1}, '{2}' supplied
				}
				break;
			case "USGUNIT":
				if (CanAutoLoad(name)) {LoadByKey();}			
				if (value is string)
				{					
					if ((string)value != _toolBaseData.USGUNIT)
					{
						_toolBaseData.SetDirty("USGUNIT");
						_toolBaseData.USGUNIT = (string)value;
						InternalOnPropertyChanged("USGUNIT", _toolBaseData.USGUNIT);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_toolBaseData.SetNull("USGUNIT");
					}
					else
					{
						_toolBaseData.SetNotNull("USGUNIT");
					}
				}
				else
				{
					Result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Critical, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value))); // Data type for the object '{0}' must be of type {1}, '{2}' supplied
				}
				break;
			default:
				Result = base.SetDataValue(name, value);
				break;
			}

			return (Result);
		}

		/// <summary>
		/// Sets the fields of the component to their default values.
		/// </summary>
		public override void SetDefaultValues()
		{

			_toolBaseData.ADDBY       = NullDefault.StringDefault;
			_toolBaseData.ADDDTTM     = NullDefault.DateTimeDefault;
			_toolBaseData.CODE        = NullDefault.StringDefault;
			_toolBaseData.DESCRIPT    = NullDefault.StringDefault;
			_toolBaseData.EFFDATE     = NullDefault.DateTimeDefault;
			_toolBaseData.EXPDATE     = NullDefault.DateTimeDefault;
			_toolBaseData.MODBY       = NullDefault.StringDefault;
			_toolBaseData.MODDTTM     = NullDefault.DateTimeDefault;
			_toolBaseData.RATE        = NullDefault.DecimalDefault;
			_toolBaseData.USGUNIT     = NullDefault.StringDefault;

			base.SetDefaultValues();

		}
  
		#region Locking and Multi-Threading ==========================================================================

		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
		#endregion

	} // end generated class
} // end namespace
