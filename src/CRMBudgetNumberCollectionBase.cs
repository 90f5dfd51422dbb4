/*
 * Backs a component collection tied to the CRMBUDGET table, keyed on its CODE column, with one
 * data record holding the CODE value the collection exposes. Both constructors set the table name,
 * register the key column, then reset the record to null defaults. CODE writes through the Code
 * property or the name-based SetDataValue mark the field dirty, clear IsValid and IsLoaded, notify
 * the parent and raise a change event. Other names fall through to the base class, and schema
 * lookups defer to CRMBudgetNumberBase.
 */
using System;
using Welririx.Core;
using Welririx.Core.Data;
using Welririx.CRM.Common;

namespace Welririx.CRM
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
  public class CRMBudgetNumberCollectionBase : Core.ComponentCodeCollection, ICRMBudgetNumberCollectionBase
  {

        /// <summary>
        /// The one record read and written by Code, GetDataValue, SetDataValue and
        /// SetDefaultValues; UnderlyingDataStore returns this same instance.
        /// </summary>
        private CRMBudgetNumberBase.CRMBudgetNumberBaseData _cRMBudgetNumberBaseData = new CRMBudgetNumberBase.CRMBudgetNumberBaseData();    

	public CRMBudgetNumberCollectionBase()
	{
    // Must be assigned before the key column is added, because that column reference is built from
    // m_sTableName.
    m_sTableName = "CRMBUDGET";

    KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, @"CODE"));

    SetDefaultValues();
	}

  public CRMBudgetNumberCollectionBase(System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
    : base(info, context)
  {
      m_sTableName = "CRMBUDGET";

      KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, @"CODE"));

      SetDefaultValues();
  }

  protected override string ChildMoniker { get { return "Welririx.CRM.CRMBudgetNumber"; } }
	#region Component Code Properties
	public virtual string Code
	{
		get
		{
			return _cRMBudgetNumberBaseData.CODE;
		}
		set
		{
		  // Both flags turn true only when the value differs, so assigning an equal value raises
		  // no parent notification and no change event.
		  bool bNotify = false;
		  bool bChanged = false;

      if (_cRMBudgetNumberBaseData.CODE != value)
	    {
        _cRMBudgetNumberBaseData.SetDirty("CODE");
		    bChanged = true;
	        
        IsValid = false;
        IsLoaded = false;
	        
        bNotify = true;
	    }
        
      // The null flag is updated on every assignment, changed or not; an empty value is stored as
      // the string default and flagged null instead of being kept as given.
      if (Welririx.Core.Business.Component.IsEmptyValue(value))
      {
        _cRMBudgetNumberBaseData.SetNull("CODE");
        _cRMBudgetNumberBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
      }
      else
      {
        _cRMBudgetNumberBaseData.SetNotNull("CODE");
        _cRMBudgetNumberBaseData.CODE = value;
      }

	    // Notification and the change event run only after the value is stored, so listeners see
	    // the new CODE.
	    if (bNotify) { NotifyParent(); }
      if (bChanged) { InternalOnPropertyChanged("CODE", _cRMBudgetNumberBaseData.CODE); }
		}
	}

  public override string SystemLicense { get { return @"Customer Service";} }

  [Core.Attributes.ClientVisibility(Core.Attributes.ClientVisibility.VisibilityLevel.Submittable)]
  public override Core.Business.IComponentData UnderlyingDataStore { get { return _cRMBudgetNumberBaseData; } }

  public override object GetDataValue(string name)
  {
    object oReturn = null;

    // Names are matched after ToUpper, so "code", "Code" and "CODE" all reach the CODE case.
    switch (name.ToUpper())
    {
      case "CODE":
        oReturn = _cRMBudgetNumberBaseData.CODE;
      break;
      default: 
        oReturn = base.GetDataValue(name);
      break;
    }

    return oReturn;
  }

  public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
  {
      return CRMBudgetNumberBase.GetSchemaTable(out oTable);
  }

  protected override Result GetTheSchemaTable(out SchemaTable oTable)
  {
      oTable = null;
      return CRMBudgetNumberBase.GetSchemaTable(out oTable);
  }

  public override Core.Result SetDataValue(string name, object value)
  {
    Core.Result oResult = Core.Result.Success;

    switch (name.ToUpper())
    {

      case "CODE":
        // A value that is not a string, including null, fails this test and produces an
        // InvalidPropertyValue error result, leaving the record untouched.
        if (value is string)
        {
            if ((string)value != _cRMBudgetNumberBaseData.CODE)
            {
                _cRMBudgetNumberBaseData.SetDirty("CODE");
                IsValid = false;
                IsLoaded = false;
                // Here the given string is stored as is, even when empty, and the notification and
                // change event run before the null flag below is updated.
                _cRMBudgetNumberBaseData.CODE = (string)value;
                NotifyParent();
                InternalOnPropertyChanged("CODE", _cRMBudgetNumberBaseData.CODE);
            }

            if (Welririx.Core.Business.Component.IsEmptyValue(value))
            {
                _cRMBudgetNumberBaseData.SetNull("CODE");
            }
            else
            {
                _cRMBudgetNumberBaseData.SetNotNull("CODE");
            }
        }
        else
        {
            // Invalid Type
            oResult = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, this.LoadLocalString("Component_ErrorInvalidValue", new string[] { name, @"System.String", System.Convert.ToString(value) }));
        }
      break;
      default: 
        // Any name other than CODE is handled by the base class, and its result is returned
        // unchanged.
        oResult = base.SetDataValue(name, value);
      break;
    }

    return oResult;
  }

  /// <summary>
  /// Resets every field of the record, not only CODE, to its null default before the base class
  /// resets its own state.
  /// </summary>
  public override void SetDefaultValues()
  {
    _cRMBudgetNumberBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
    _cRMBudgetNumberBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
    _cRMBudgetNumberBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
    _cRMBudgetNumberBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
    _cRMBudgetNumberBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
    _cRMBudgetNumberBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
    _cRMBudgetNumberBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
    _cRMBudgetNumberBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
    base.SetDefaultValues();
  }

	#endregion

  }
}
