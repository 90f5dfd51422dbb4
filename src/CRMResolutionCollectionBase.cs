using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.Security.Permissions;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CRM.Common;

namespace Welririx.CRM 
{
  [Serializable]

  [GeneratedCode("Component Generator Rev 8.4.0.0", "8.4.0.0")]
  public class CRMResolutionCollectionBase : ComponentCodeCollection, ICRMResolutionCollectionBase
  {
    CRMResolutionBase.CRMResolutionBaseData _cRMResolutionBaseData = new CRMResolutionBase.CRMResolutionBaseData();
    #region Constructors

    public CRMResolutionCollectionBase()
    {
      m_sTableName = "CRMRESOLUTION";
      KeyColumns.Add( new DBRef( m_sTableName, "CODE") );
      SetDefaultValues();
    }

    public CRMResolutionCollectionBase( SerializationInfo info, StreamingContext context )
        : base( info, context )
    {
      m_sTableName = "CRMRESOLUTION";
      KeyColumns.Add( new DBRef( m_sTableName, "CODE") );
      SetDefaultValues();
    }

    #endregion Constructors

    #region Public Properties

    protected override string ChildMoniker
    {
      get { return "Welririx.CRM.CRMResolution"; }
    }

    public virtual string Code
    {
      get { return _cRMResolutionBaseData.CODE;}

      set
      {
        bool bDirty = false;
        bool notifyPropertyChanged = false;

        if ( _cRMResolutionBaseData.CODE != value )
        {
          _cRMResolutionBaseData.SetDirty( "CODE" );
          notifyPropertyChanged = true;
          IsValid = false;
          IsLoaded = false;
          bDirty = true;
        }


        if (IsEmptyValue(value))
        {
          _cRMResolutionBaseData.SetNull("CODE");
          _cRMResolutionBaseData.CODE = NullDefault.StringDefault;
        }
        else
        {
          _cRMResolutionBaseData.SetNotNull("CODE");
          _cRMResolutionBaseData.CODE = value;
        }

        if (bDirty)
          NotifyParent();

        if (notifyPropertyChanged)
          InternalOnPropertyChanged("CODE", _cRMResolutionBaseData.CODE);
      }
    }

    #endregion Public Properties

    #region Base Properties

    public override string SystemLicense
    {
      get { return "Customer Service"; }
    }

    #endregion Base Properties

    [ClientVisibility(ClientVisibility.VisibilityLevel.Private)]
    public override IComponentData UnderlyingDataStore
    {
      get{ return _cRMResolutionBaseData; }
    }

    #region Public Methods

    public override object GetDataValue( string name )
    {
      object oRet = null;
      switch( name.ToUpper() )
      {
        case "CODE":
          oRet = _cRMResolutionBaseData.CODE;
          break;

        default:
          oRet = base.GetDataValue( name );
          break;
      }
      return oRet;
    }

    public static Result GetSchemaTable( out SchemaTable oTable )
    {
      return CRMResolutionBase.GetSchemaTable( out oTable );
    }

    protected override Result GetTheSchemaTable( out SchemaTable oTable )
    {
      oTable = null;
      return CRMResolutionBase.GetSchemaTable( out oTable );
    }

    public override Result SetDataValue( string name, object value )
    {
      Result rRet = Result.Success;
      switch( name.ToUpper() )
      {
        case "CODE":
          if( value is string )
          {
            if( (string)value != _cRMResolutionBaseData.CODE )
            {
              _cRMResolutionBaseData.SetDirty( "CODE" );
              IsValid = false;
              IsLoaded = false;
              _cRMResolutionBaseData.CODE = (string)value;
              NotifyParent();
              InternalOnPropertyChanged("CODE", _cRMResolutionBaseData.CODE);
            }

            if (IsEmptyValue(value))
              _cRMResolutionBaseData.SetNull("CODE");
            else
              _cRMResolutionBaseData.SetNotNull("CODE");
          }
          else
            rRet = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString( "Component_ErrorInvalidValue", new object[]{ name, "System.String", Convert.ToString( value ) } )  );
          break;


        default:
          rRet = base.SetDataValue( name, value );
          break;
      }
      return rRet;
    }

    public override void SetDefaultValues()
    {
      _cRMResolutionBaseData.ADDBY = NullDefault.StringDefault;
      _cRMResolutionBaseData.ADDDTTM = NullDefault.DateTimeDefault;
      _cRMResolutionBaseData.CODE = NullDefault.StringDefault;
      _cRMResolutionBaseData.DESCRIPT = NullDefault.StringDefault;
      _cRMResolutionBaseData.EFFDATE = NullDefault.DateTimeDefault;
      _cRMResolutionBaseData.EXPDATE = NullDefault.DateTimeDefault;
      _cRMResolutionBaseData.MODBY = NullDefault.StringDefault;
      _cRMResolutionBaseData.MODDTTM = NullDefault.DateTimeDefault;
      base.SetDefaultValues();
    }
        #endregion Public Methods

    }
}
