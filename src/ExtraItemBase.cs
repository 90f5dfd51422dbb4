using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.WorkManagement;
using Welririx.CRM.Common;
using System;
using System.Runtime.Serialization;
using System.CodeDom.Compiler;

namespace Welririx.CRM
{
  [ GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
  public abstract class ExtraItemBase : ComponentCode, IExtraItemBase
  {
    [Serializable]
    [ GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
    public class ExtraItemBaseData : ComponentCodeData<ExtraItemBaseData>, IComponentCodeData
    {
	    public decimal RATE;
	    public string USGUNIT;

			public ExtraItemBaseData()
				: base(10)
	    {}
	    
	    public override int GetColumnIndex(string name)
	    {
		    int result = -1;
		    switch (name.ToUpper())
		    {
		      case "ADDBY": result = 0;break;
		      case "ADDDTTM": result = 1;break;
		      case "CODE": result = 2;break;
		      case "DESCRIPT": result = 3;break;
		      case "EFFDATE": result = 4;break;
		      case "EXPDATE": result = 5;break;
		      case "MODBY": result = 6;break;
		      case "MODDTTM": result = 7;break;
		      case "RATE": result = 8;break;
		      case "USGUNIT": result = 9;break;
		    }
		    return result;
	    }
	    
	    protected override void Copy(ExtraItemBaseData from, ExtraItemBaseData to)
	    {
		    to.ADDBY = from.ADDBY;
		    to.ADDDTTM = from.ADDDTTM;
		    to.CODE = from.CODE;
		    to.DESCRIPT = from.DESCRIPT;
		    to.EFFDATE = from.EFFDATE;
		    to.EXPDATE = from.EXPDATE;
		    to.MODBY = from.MODBY;
		    to.MODDTTM = from.MODDTTM;
		    to.RATE = from.RATE;
		    to.USGUNIT = from.USGUNIT;
	    }
	    
	    #region IComponentCodeData Members
	    DateTime Welririx.Core.ComponentCode.IComponentCodeData.ADDDTTM
	    {
		    get { return this.ADDDTTM;}
		    set { this.ADDDTTM = value; }
	    }
	    
	    string Welririx.Core.ComponentCode.IComponentCodeData.ADDBY
	    {
		    get { return this.ADDBY;}
		    set { this.ADDBY = value; }
	    }
	    
	    string Welririx.Core.ComponentCode.IComponentCodeData.MODBY
	    {
		    get { return this.MODBY;}
		    set { this.MODBY = value; }
	    }
	    
	    DateTime Welririx.Core.ComponentCode.IComponentCodeData.MODDTTM
	    {
		    get { return this.MODDTTM;}
		    set { this.MODDTTM = value; }
	    }
	    
	    DateTime Welririx.Core.ComponentCode.IComponentCodeData.EFFDATE
	    {
		    get { return this.EFFDATE;}
		    set { this.EFFDATE = value; }
	    }
	    
	    DateTime Welririx.Core.ComponentCode.IComponentCodeData.EXPDATE
	    {
		    get { return this.EXPDATE;}
		    set { this.EXPDATE = value; }
	    }
	    
	    string Welririx.Core.ComponentCode.IComponentCodeData.CODE
	    {
		    get { return this.CODE;}
		    set { this.CODE = value; }
	    }
	    
	    string Welririx.Core.ComponentCode.IComponentCodeData.DESCRIPT
	    {
		    get { return this.DESCRIPT;}
		    set { this.DESCRIPT = value; }
	    }
	    #endregion
    }
    
    protected static SchemaTable m_SchemaTable;
		static private Object m_SchemaTableSync = new Object();
	    
    private ExtraItemBaseData _extraItemBaseData = new ExtraItemBaseData();

    public ExtraItemBase():base()
    {
			Init("CRMEXTRAITEM", "ExtraItem", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

	    _componentCodeData = _extraItemBaseData;

	    SetDefaultValues();
    }

    public ExtraItemBase(SerializationInfo info, StreamingContext context)
      : base(info, context)
    {
			Init("CRMEXTRAITEM", "ExtraItem", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

	    _componentCodeData = _extraItemBaseData;

			SetDefaultValues();
    }

    #region Object properties

	  [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
	  public virtual decimal Rate
	  {
		  get
		  {
		    if ( CanAutoLoad("RATE") )
		    {
			    LoadByKey();
			  }

			  return _extraItemBaseData.RATE;
		  }
		  set
		  {
		    if ( CanAutoLoad("RATE") )
		    {
			    LoadByKey();
			  }

				bool propertyChanged = false;
			  
		    if (_extraItemBaseData.RATE != value)
		    {
		      _extraItemBaseData.SetDirty("RATE");
					propertyChanged = true;
		    }
				
				if (IsEmptyValue(value))
				{
			    _extraItemBaseData.SetNull("RATE");
			    _extraItemBaseData.RATE = NullDefault.DecimalDefault;
				}
				else
				{
			    _extraItemBaseData.SetNotNull("RATE");
			    _extraItemBaseData.RATE = Math.Round(value, 4);
				}
				
				if (propertyChanged) { InternalOnPropertyChanged("RATE", _extraItemBaseData.RATE); }
		  }
	  }

	  [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
	  public virtual IUnitOfMeasure UsageUnit
	  {
		  get
		  {
		    if ( CanAutoLoad("USGUNIT") )
		    {
			    LoadByKey();
			  }

				Result result = null;
				IComponent oUsageUnit = null;

		    if(_extraItemBaseData.USGUNIT == NullDefault.StringDefault)
				{
				  _extraItemBaseData.USGUNIT = " ";
					_extraItemBaseData.SetNotNull("USGUNIT");
				}
		    result = GetChild("Welririx.WorkManagement.UnitOfMeasure", "UsageUnit", ref oUsageUnit, true);
		    if (result[0].Code == 30L)
		    {
		      ((IUnitOfMeasure)oUsageUnit).Code = _extraItemBaseData.USGUNIT;
		    }
			  else if( oUsageUnit != null )
			  {
					_extraItemBaseData.USGUNIT = ((IUnitOfMeasure)oUsageUnit).Code;
			    InternalOnPropertyChanged("USGUNIT", _extraItemBaseData.USGUNIT);
			  }

			  return (IUnitOfMeasure)oUsageUnit;
		  }
		  set
		  {
		    if ( CanAutoLoad("USGUNIT") )
		    {
			    LoadByKey();
			  }

				bool propertyChanged = false;
			  
			  // Handle dirty flag
		    if ((value == null && _extraItemBaseData.USGUNIT != NullDefault.StringDefault) || 
		      (value != null && _extraItemBaseData.USGUNIT != value.Code))
		    {
		      _extraItemBaseData.SetDirty("USGUNIT");
					propertyChanged = true;
		    }
		    // Handle Null
		    if (value == null || value.Code == "")
		    {
		      RemoveChild("Welririx.WorkManagement.UnitOfMeasure", "UsageUnit");
		      _extraItemBaseData.USGUNIT = " ";
		    }
		    else
		    {
		      SetChild("Welririx.WorkManagement.UnitOfMeasure", "UsageUnit", value);
		      _extraItemBaseData.USGUNIT = value.Code;
		    }
		    _extraItemBaseData.SetNotNull("USGUNIT");	// a child can never be null

		    if (propertyChanged) { InternalOnPropertyChanged("USGUNIT", _extraItemBaseData.USGUNIT); }
		  }
	  }
	  #endregion

	  #region Extra Component Properties and Methods
    [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
    public override bool IsEffective
    {
	    get
	    {
        return ((ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date) && 
          (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date));
		    }
    }

    [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
    public override string SystemLicense
    {
	    get
	    {
		    return "Customer Service";
	    }
    }

    [ClientVisibility(ClientVisibility.VisibilityLevel.Partner)]
    [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
    public override IComponentData UnderlyingDataStore
    {
      get
      {
        return _extraItemBaseData;
      }
    }
    #endregion

    #region CheckInDatabase
    [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
    override protected Result CheckAllRequired()
    {
      return base.CheckAllRequired();
    }
    
    [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
    override protected Result CheckChildrenInDatabase()
    {
      Result result = Result.Success;
      Result oResult = Result.Success;

	    result = base.CheckChildrenInDatabase();

	    if (UsageUnit != null)
	    {
		    oResult = UsageUnit.CheckInDatabase();
		    if (!oResult.IsSuccess)
		    {
			    result = result.Add(new Result(6645000L, 
			      ResultSeverity.SevereError, LoadLocalString("Component_ErrorInvalidRecord", "UsageUnit")));
			    result = result.Add(oResult);
		    }
		    else if (IsDirty("USGUNIT") && !UsageUnit.IsEffective && UsageUnit.IsLoaded)
		    {
			    result = result.Add(new Result(2029L, 
			      ResultSeverity.SevereError, LoadLocalString("Component_ErrorNotEffective", "UsageUnit")));
		    }
		    else 
		    {
	        UsageUnit = UsageUnit;
		    }
	    }
	    return result;
    }
    #endregion
    
    #region GetFKRelationships
    [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
    public static Result GetFKRelationships(ref RelationPool oFKRelationships)
    {
      Result result = Result.Success;

	    if (!oFKRelationships.ContainsKey("FK_WOCRMEXTRAITEM_USGUNIT1"))
	    {
		    CRelation oRelationship = new CRelation();
		    oRelationship.Name = "FK_WOCRMEXTRAITEM_USGUNIT";
		    oRelationship.FromProdFamAndTable = "CRM.CRMEXTRAITEM";
		    oRelationship.FromKey = "USGUNIT";
		    oRelationship.ToProdFamAndTable = "WorkManagement.UNITOFMEASURE";
		    oRelationship.ToKey = "CODE";
        oRelationship.CommonID = "ExtraItems";
		    oFKRelationships.Add("FK_WOCRMEXTRAITEM_USGUNIT1",oRelationship);
      }
      return result;
    }
    #endregion

    #region GetSchemaTable
    [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
    public static Result GetSchemaTable( out SchemaTable oTable)
    {
      Result result = Result.Success;
	    
	    if (m_SchemaTable == null)
	    {
		    lock(m_SchemaTableSync)
		    {
          if (m_SchemaTable == null)
          {
            oTable = new SchemaTable();
            oTable.Name = "CRMEXTRAITEM";
            oTable.Owner = "CRM";
            oTable.CommonID = "ExtraItem";
            oTable.ProductFamily = "CRM";
            oTable.HasNullRec = true;
            oTable.Moniker = "Welririx.CRM.ExtraItem";
            oTable.TableType = TableType.Base | TableType.Code | TableType.Component;
            SchemaColumn oCol;
            oCol = new SchemaColumn();
            oCol.Name = "ADDBY";
            oCol.CommonID = "AddedBy";
            oCol.DataType = "V";
            oCol.ParentObject = oTable;
            oCol.Length = 30;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "";
            oCol.HasCheckConstraint = false;
            oTable.Columns.Add("ADDBY", oCol);
            oCol = new SchemaColumn();
            oCol.Name = "ADDDTTM";
            oCol.CommonID = "AddedDateTime";
            oCol.DataType = "T";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "GETDATE()";
            oCol.HasCheckConstraint = false;
            oTable.Columns.Add("ADDDTTM", oCol);
            oCol = new SchemaColumn();
            oCol.Name = "CODE";
            oCol.CommonID = "Code";
            oCol.DataType = "V";
            oCol.ParentObject = oTable;
            oCol.Length = 10;
            oCol.UseSearchOrder = 1;
            oCol.ShowSearchOrder = 1;
            oCol.DefaultValue = "";
            oCol.HasCheckConstraint = false;
            oCol.Key = "PRIMARY";
            oTable.PrimaryKeyColl.Add("CODE");
            oTable.Columns.Add("CODE", oCol);
            oCol = new SchemaColumn();
            oCol.Name = "DESCRIPT";
            oCol.CommonID = "Description";
            oCol.DataType = "V";
            oCol.ParentObject = oTable;
            oCol.Length = 300;
            oCol.UseSearchOrder = 2;
            oCol.ShowSearchOrder = 2;
            oCol.DefaultValue = "";
            oCol.HasCheckConstraint = false;
            oTable.Columns.Add("DESCRIPT", oCol);
            oCol = new SchemaColumn();
            oCol.Name = "EFFDATE";
            oCol.CommonID = "EffectiveDate";
            oCol.DataType = "T";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 3;
            oCol.DefaultValue = "";
            oCol.HasCheckConstraint = false;
            oTable.Columns.Add("EFFDATE", oCol);
            oCol = new SchemaColumn();
            oCol.Name = "EXPDATE";
            oCol.CommonID = "ExpireDate";
            oCol.DataType = "T";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 4;
            oCol.DefaultValue = "";
            oCol.HasCheckConstraint = false;
            oTable.Columns.Add("EXPDATE", oCol);
            oCol = new SchemaColumn();
            oCol.Name = "MODBY";
            oCol.CommonID = "LastModifiedBy";
            oCol.DataType = "V";
            oCol.ParentObject = oTable;
            oCol.Length = 30;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "";
            oCol.HasCheckConstraint = false;
            oTable.Columns.Add("MODBY", oCol);
            oCol = new SchemaColumn();
            oCol.Name = "MODDTTM";
            oCol.CommonID = "LastModifiedDateTime";
            oCol.DataType = "T";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 0;
            oCol.DefaultValue = "";
            oCol.HasCheckConstraint = false;
            oTable.Columns.Add("MODDTTM", oCol);
            oCol = new SchemaColumn();
            oCol.Name = "RATE";
            oCol.CommonID = "Rate";
            oCol.DataType = "C";
            oCol.ParentObject = oTable;
            oCol.Length = 0;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 5;
            oCol.DefaultValue = "";
            oCol.HasCheckConstraint = false;
            oTable.Columns.Add("RATE", oCol);
            oCol = new SchemaColumn();
            oCol.Name = "USGUNIT";
            oCol.CommonID = "UsageUnit";
            oCol.DataType = "V";
            oCol.ParentObject = oTable;
            oCol.Length = 10;
            oCol.UseSearchOrder = 0;
            oCol.ShowSearchOrder = 6;
            oCol.DefaultValue = " ";
            oCol.HasCheckConstraint = false;
            oCol.FKey = "WorkManagement.UNITOFMEASURE";
            oCol.FKeyAsCommonID = "WorkManagement.UnitOfMeasure";
            oCol.FKeyColName = "CODE";
            oTable.Columns.Add("USGUNIT", oCol);
            m_SchemaTable = oTable;
          }
        }
	    }
	    oTable = m_SchemaTable;
  
      return result;
    }
    #endregion

    #region GetTableNameOfChildCollection
    [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
    public static string GetTableNameOfChildCollection(string sFKCommonID) 
    {
	    return null;
    }
    #endregion

    #region GetTheSchemaTable
    [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
    override protected Result GetTheSchemaTable(out SchemaTable oTable)
    {
      Result result = Result.Success;
	    oTable = null;
	    result = GetSchemaTable(out oTable);
	    if (result.IsSuccess)
	    {
        // Append the base classes' columns.
        result = AppendParentClassColumnsToSchema(ref oTable);
	    }
	    return result;
    }
    #endregion

    #region GetDataValue
    [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
    public override object GetDataValue(string name)
    {
	    object result = null;
	    
	    switch (name.ToUpper())
	    {
	      case "ADDBY":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    result = _extraItemBaseData.ADDBY;
		    
		    break;
	      case "ADDDTTM":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    result = _extraItemBaseData.ADDDTTM;
		    
		    break;
	      case "CODE":
		    result = _extraItemBaseData.CODE;
		    break;
	      case "DESCRIPT":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    result = _extraItemBaseData.DESCRIPT;
		    
		    break;
	      case "EFFDATE":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    result = _extraItemBaseData.EFFDATE;
		    
		    break;
	      case "EXPDATE":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    result = _extraItemBaseData.EXPDATE;
		    
		    break;
	      case "MODBY":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    result = _extraItemBaseData.MODBY;
		    
		    break;
	      case "MODDTTM":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    result = _extraItemBaseData.MODDTTM;
		    
		    break;
	      case "RATE":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    result = _extraItemBaseData.RATE;
		    
		    break;
	      case "USGUNIT":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    result = _extraItemBaseData.USGUNIT;
		    
		    break;
				default:
					result = base.GetDataValue(name);
					break;
      }
      
      return result;
    }
    #endregion

    #region SetDataValue
    [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
    public override Result SetDataValue(string name, object value)
    {
	    Result result = Result.Success;
	    name = name.ToUpper();
	    
	    switch (name)
      {
        case "ADDBY":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    if (value is string)
		    {
		      if ((string)value != _extraItemBaseData.ADDBY)
		      {
		        _extraItemBaseData.SetDirty("ADDBY");
			      _extraItemBaseData.ADDBY = (string)value;
						InternalOnPropertyChanged("ADDBY", _extraItemBaseData.ADDBY);
		      }
			    if (IsEmptyValue(value)) 
			    {
				    _extraItemBaseData.SetNull("ADDBY");
			    }
			    else
			    {
				    _extraItemBaseData.SetNotNull("ADDBY");
			    }
		    }
		    else
		    {
		      result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
		    }
		    break;
        case "ADDDTTM":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    if (value is DateTime)
		    {
		      if ((DateTime)value != _extraItemBaseData.ADDDTTM)
		      {
		        _extraItemBaseData.SetDirty("ADDDTTM");
			      _extraItemBaseData.ADDDTTM = (DateTime)value;
						InternalOnPropertyChanged("ADDDTTM", _extraItemBaseData.ADDDTTM);
		      }
			    if (IsEmptyValue(value)) 
			    {
				    _extraItemBaseData.SetNull("ADDDTTM");
			    }
			    else
			    {
				    _extraItemBaseData.SetNotNull("ADDDTTM");
			    }
		    }
		    else
		    {
		      result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
		    }
		    break;
        case "CODE":
		    if (value is string)
		    {
		      if ((string)value != _extraItemBaseData.CODE)
		      {
		        _extraItemBaseData.SetDirty("CODE");
						base.IsValid = false;
						base.IsLoaded = false;
			      _extraItemBaseData.CODE = (string)value;
						NotifyParent();
						InternalOnPropertyChanged("CODE", _extraItemBaseData.CODE);
		      }
			    if (IsEmptyValue(value)) 
			    {
				    _extraItemBaseData.SetNull("CODE");
			    }
			    else
			    {
				    _extraItemBaseData.SetNotNull("CODE");
			    }
		    }
		    else
		    {
		      result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
		    }
		    break;
        case "DESCRIPT":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    if (value is string)
		    {
		      if ((string)value != _extraItemBaseData.DESCRIPT)
		      {
		        _extraItemBaseData.SetDirty("DESCRIPT");
			      _extraItemBaseData.DESCRIPT = (string)value;
						InternalOnPropertyChanged("DESCRIPT", _extraItemBaseData.DESCRIPT);
		      }
			    if (IsEmptyValue(value)) 
			    {
				    _extraItemBaseData.SetNull("DESCRIPT");
			    }
			    else
			    {
				    _extraItemBaseData.SetNotNull("DESCRIPT");
			    }
		    }
		    else
		    {
		      result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
		    }
		    break;
        case "EFFDATE":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    if (value is DateTime)
		    {
		      if ((DateTime)value != _extraItemBaseData.EFFDATE)
		      {
		        _extraItemBaseData.SetDirty("EFFDATE");
			      _extraItemBaseData.EFFDATE = (DateTime)value;
						InternalOnPropertyChanged("EFFDATE", _extraItemBaseData.EFFDATE);
		      }
			    if (IsEmptyValue(value)) 
			    {
				    _extraItemBaseData.SetNull("EFFDATE");
			    }
			    else
			    {
				    _extraItemBaseData.SetNotNull("EFFDATE");
			    }
		    }
		    else
		    {
		      result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
		    }
		    break;
        case "EXPDATE":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    if (value is DateTime)
		    {
		      if ((DateTime)value != _extraItemBaseData.EXPDATE)
		      {
		        _extraItemBaseData.SetDirty("EXPDATE");
			      _extraItemBaseData.EXPDATE = (DateTime)value;
						InternalOnPropertyChanged("EXPDATE", _extraItemBaseData.EXPDATE);
		      }
			    if (IsEmptyValue(value)) 
			    {
				    _extraItemBaseData.SetNull("EXPDATE");
			    }
			    else
			    {
				    _extraItemBaseData.SetNotNull("EXPDATE");
			    }
		    }
		    else
		    {
		      result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
		    }
		    break;
        case "MODBY":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    if (value is string)
		    {
		      if ((string)value != _extraItemBaseData.MODBY)
		      {
		        _extraItemBaseData.SetDirty("MODBY");
			      _extraItemBaseData.MODBY = (string)value;
						InternalOnPropertyChanged("MODBY", _extraItemBaseData.MODBY);
		      }
			    if (IsEmptyValue(value)) 
			    {
				    _extraItemBaseData.SetNull("MODBY");
			    }
			    else
			    {
				    _extraItemBaseData.SetNotNull("MODBY");
			    }
		    }
		    else
		    {
		      result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
		    }
		    break;
        case "MODDTTM":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    if (value is DateTime)
		    {
		      if ((DateTime)value != _extraItemBaseData.MODDTTM)
		      {
		        _extraItemBaseData.SetDirty("MODDTTM");
			      _extraItemBaseData.MODDTTM = (DateTime)value;
						InternalOnPropertyChanged("MODDTTM", _extraItemBaseData.MODDTTM);
		      }
			    if (IsEmptyValue(value)) 
			    {
				    _extraItemBaseData.SetNull("MODDTTM");
			    }
			    else
			    {
				    _extraItemBaseData.SetNotNull("MODDTTM");
			    }
		    }
		    else
		    {
		      result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
		    }
		    break;
        case "RATE":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    if (value is decimal)
		    {
		      if ((decimal)value != _extraItemBaseData.RATE)
		      {
		        _extraItemBaseData.SetDirty("RATE");
			      _extraItemBaseData.RATE = Math.Round( (decimal)value, 4);
						InternalOnPropertyChanged("RATE", _extraItemBaseData.RATE);
		      }
			    if (IsEmptyValue(value)) 
			    {
				    _extraItemBaseData.SetNull("RATE");
			    }
			    else
			    {
				    _extraItemBaseData.SetNotNull("RATE");
			    }
		    }
		    else
		    {
		      result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidValue", name, "System.Decimal", Convert.ToString(value)));
		    }
		    break;
        case "USGUNIT":
		    
		    if ( CanAutoLoad(name) )
		    {
			    LoadByKey();
		    }
		    if (value is string)
		    {
		      if ((string)value != _extraItemBaseData.USGUNIT)
		      {
		        _extraItemBaseData.SetDirty("USGUNIT");
			      _extraItemBaseData.USGUNIT = (string)value;
						InternalOnPropertyChanged("USGUNIT", _extraItemBaseData.USGUNIT);
		      }
			    if (IsEmptyValue(value)) 
			    {
				    _extraItemBaseData.SetNull("USGUNIT");
			    }
			    else
			    {
				    _extraItemBaseData.SetNotNull("USGUNIT");
			    }
		    }
		    else
		    {
		      result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error,  LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
		    }
		    break;
        default:
          result = base.SetDataValue(name, value);
          break;
      }
      return result;
    }
    #endregion

    #region SetDefaultValues
    [GeneratedCode( "Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0" ) ]
    override public void SetDefaultValues()
    {
	    _extraItemBaseData.ADDBY = NullDefault.StringDefault;
	    _extraItemBaseData.ADDDTTM = NullDefault.DateTimeDefault;
	    _extraItemBaseData.CODE = NullDefault.StringDefault;
	    _extraItemBaseData.DESCRIPT = NullDefault.StringDefault;
	    _extraItemBaseData.EFFDATE = NullDefault.DateTimeDefault;
	    _extraItemBaseData.EXPDATE = NullDefault.DateTimeDefault;
	    _extraItemBaseData.MODBY = NullDefault.StringDefault;
	    _extraItemBaseData.MODDTTM = NullDefault.DateTimeDefault;
	    _extraItemBaseData.RATE = NullDefault.DecimalDefault;
	    _extraItemBaseData.USGUNIT = NullDefault.StringDefault;
	    base.SetDefaultValues();
    }
    #endregion

  }
}
