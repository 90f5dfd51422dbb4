using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Security.Permissions;
using System.Diagnostics.CodeAnalysis;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CRM.Open311
{
    /// <summary>The Open311 application vendor and their API key.
    /// </summary>
    [GeneratedCode("Vendor Tools - Codegen Rev 8.4.0.0", "8.4.0.0")]
    public abstract class ApplicationVendorBase : Welririx.Core.ComponentCode, IApplicationVendorBase
    {
        [GeneratedCode("Vendor Tools - Codegen Rev 8.4.0.0", "8.4.0.0")]
        [Serializable]
        public class ApplicationVendorBaseData : ComponentCodeData<ApplicationVendorBase.ApplicationVendorBaseData>, IComponentCodeData
        {
			public String APIKEY;
            
            public ApplicationVendorBaseData() : base(9)
            {
            }
            
            public override Int32 GetColumnIndex(String name)
            {
                Int32 retVal = -1;
                switch (name.ToUpper())
                {
                case "ADDBY":
                    retVal = 0;
                    break;
                case "ADDDTTM":
                    retVal = 1;
                    break;
                case "APIKEY":
                    retVal = 2;
                    break;
                case "CODE":
                    retVal = 3;
                    break;
                case "DESCRIPT":
                    retVal = 4;
                    break;
                case "EFFDATE":
                    retVal = 5;
                    break;
                case "EXPDATE":
                    retVal = 6;
                    break;
                case "MODBY":
                    retVal = 7;
                    break;
                case "MODDTTM":
                    retVal = 8;
                    break;
                }
                return retVal;
            }
    
            protected override void Copy(ApplicationVendorBaseData from, ApplicationVendorBaseData to)
            {
                to.ADDBY = from.ADDBY;
                to.ADDDTTM = from.ADDDTTM;
                to.APIKEY = from.APIKEY;
                to.CODE = from.CODE;
                to.DESCRIPT = from.DESCRIPT;
                to.EFFDATE = from.EFFDATE;
                to.EXPDATE = from.EXPDATE;
                to.MODBY = from.MODBY;
                to.MODDTTM = from.MODDTTM;
            }

            DateTime IComponentCodeData.ADDDTTM { get { return this.ADDDTTM; } set { this.ADDDTTM = value; } } 
            String IComponentCodeData.ADDBY { get { return this.ADDBY; } set { this.ADDBY = value; } } 			
            String IComponentCodeData.MODBY { get { return this.MODBY; } set { this.MODBY = value; } } 
            DateTime IComponentCodeData.MODDTTM { get { return this.MODDTTM; } set { this.MODDTTM = value; } } 
            DateTime IComponentCodeData.EFFDATE { get { return this.EFFDATE; } set { this.EFFDATE = value; } } 
            DateTime IComponentCodeData.EXPDATE { get { return this.EXPDATE; } set { this.EXPDATE = value; } } 
            String IComponentCodeData.CODE { get { return this.CODE; } set { this.CODE = value; } } 
            String IComponentCodeData.DESCRIPT { get { return this.DESCRIPT; } set { this.DESCRIPT = value; } } 
        }
    
        protected static SchemaTable m_SchemaTable;
        private const Int64 ErrorInvalidValue = 28011L;
        private ApplicationVendorBaseData _applicationVendorBaseData = new ApplicationVendorBaseData();
        
        public ApplicationVendorBase()
        {
            this.Init("ApplicationVendor", "ApplicationVendor", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _applicationVendorBaseData;
            SetDefaultValues();
        }

        public ApplicationVendorBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.Init("ApplicationVendor", "ApplicationVendor", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _applicationVendorBaseData;
            SetDefaultValues();
        }

        public virtual String APIKey
        {
            get
            {
                if (CanAutoLoad("APIKEY"))
                    LoadByKey();

                return _applicationVendorBaseData.APIKEY;
            }

            set
            {
                if (CanAutoLoad("APIKEY"))
                    LoadByKey();

                Boolean notify = false;

                if (_applicationVendorBaseData.APIKEY != value)
                {
                    _applicationVendorBaseData.SetDirty("APIKEY");
                    notify = true;
                }

                if (Component.IsEmptyValue(value))
                {
                    _applicationVendorBaseData.SetNull("APIKEY");                        
                    _applicationVendorBaseData.APIKEY = NullDefault.StringDefault;
                }
                else
                {
                    _applicationVendorBaseData.SetNotNull("APIKEY");
                    _applicationVendorBaseData.APIKEY = value;
                }

                if (notify)
                {
                    InternalOnPropertyChanged("APIKEY", _applicationVendorBaseData.APIKEY);                    
                }
            }
        }

        public override Boolean IsEffective
        {
            get
            {
                if (((ExpireDate == NullDefault.DateTimeDefault) || ExpireDate.Date >= DateTime.Now.Date) && ((EffectiveDate == NullDefault.DateTimeDefault) || EffectiveDate.Date <= DateTime.Now.Date))
                {
                    return true;
                }

                return false;
            }
        }
        public override String SystemLicense 
        {
            get
            {
                return "Open311";
            }
        }

        [ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _applicationVendorBaseData; }
        }

        protected override Result CheckAllRequired()
        {
            return base.CheckAllRequired();
        }

        protected override Result CheckChildrenInDatabase()
        {
            return base.CheckChildrenInDatabase();
        }

        public override object GetDataValue(string name)
        {
            object retVal = null;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    retVal = _applicationVendorBaseData.ADDBY;
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    retVal = _applicationVendorBaseData.ADDDTTM;
                    break;
                case "APIKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    retVal = _applicationVendorBaseData.APIKEY;
                    break;
                case "CODE":
                    retVal = _applicationVendorBaseData.CODE;
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    retVal = _applicationVendorBaseData.DESCRIPT;
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    retVal = _applicationVendorBaseData.EFFDATE;
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    retVal = _applicationVendorBaseData.EXPDATE;
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    retVal = _applicationVendorBaseData.MODBY;
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    retVal = _applicationVendorBaseData.MODDTTM;
                    break;
                default:
                     retVal = base.GetDataValue(name);
                     break;
            }
            return retVal;
        }
        public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            return Result.Success;
        }
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result returnValue = Welririx.Core.Result.Success;
            if (m_SchemaTable == null)
            {                
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        oTable = new SchemaTable();
                        oTable.Name = "ApplicationVendor";
                        oTable.Owner = "CRM_Open311";
                        oTable.CommonID = "ApplicationVendor";
                        oTable.ProductFamily = "CRM.Open311";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CRM.Open311.ApplicationVendor";
                        oTable.TableType = TableType.ComponentCode;
                        
                        SchemaColumn c;
                        
                        c = new SchemaColumn();
                        c.Name = "ADDBY";
                        c.CommonID = "AddedBy";
                        c.DataType = "V";
                        c.ParentObject = oTable;
                        c.Length = 30;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDBY", c);
                        
                        c = new SchemaColumn();
                        c.Name = "ADDDTTM";
                        c.CommonID = "AddedDateTime";
                        c.DataType = "T";
                        c.ParentObject = oTable;
                        c.Length = 0;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "GETDATE()";
                        c.HasCheckConstraint = false;
                        oTable.Columns.Add("ADDDTTM", c);
                        
                        c = new SchemaColumn();
                        c.Name = "APIKEY";
                        c.CommonID = "APIKey";
                        c.DataType = "V";
                        c.ParentObject = oTable;
                        c.Length = 50;
                        c.UseSearchOrder = 3;
                        c.ShowSearchOrder = 3;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        oTable.Columns.Add("APIKEY", c);
                        
                        c = new SchemaColumn();
                        c.Name = "CODE";
                        c.CommonID = "Code";
                        c.DataType = "V";
                        c.ParentObject = oTable;
                        c.Length = 10;
                        c.UseSearchOrder = 1;
                        c.ShowSearchOrder = 1;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        c.Key = "PRIMARY";
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", c);
                        
                        c = new SchemaColumn();
                        c.Name = "DESCRIPT";
                        c.CommonID = "Description";
                        c.DataType = "V";
                        c.ParentObject = oTable;
                        c.Length = 300;
                        c.UseSearchOrder = 2;
                        c.ShowSearchOrder = 2;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        oTable.Columns.Add("DESCRIPT", c);
                        
                        c = new SchemaColumn();
                        c.Name = "EFFDATE";
                        c.CommonID = "EffectiveDate";
                        c.DataType = "T";
                        c.ParentObject = oTable;
                        c.Length = 0;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        oTable.Columns.Add("EFFDATE", c);
                        
                        c = new SchemaColumn();
                        c.Name = "EXPDATE";
                        c.CommonID = "ExpireDate";
                        c.DataType = "T";
                        c.ParentObject = oTable;
                        c.Length = 0;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        oTable.Columns.Add("EXPDATE", c);
                        
                        c = new SchemaColumn();
                        c.Name = "MODBY";
                        c.CommonID = "LastModifiedBy";
                        c.DataType = "V";
                        c.ParentObject = oTable;
                        c.Length = 30;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        oTable.Columns.Add("MODBY", c);
                        
                        c = new SchemaColumn();
                        c.Name = "MODDTTM";
                        c.CommonID = "LastModifiedDateTime";
                        c.DataType = "T";
                        c.ParentObject = oTable;
                        c.Length = 0;
                        c.UseSearchOrder = 0;
                        c.ShowSearchOrder = 0;
                        c.DefaultValue = "";
                        c.HasCheckConstraint = false;
                        oTable.Columns.Add("MODDTTM", c);

                        m_SchemaTable = oTable;
                    }
                }
            }          
            oTable = m_SchemaTable;
            return returnValue;
        }
        public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            return null;
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result returnValue = Welririx.Core.Result.Success;
            oTable = null;
            returnValue = GetSchemaTable(out oTable);
            if (returnValue.IsSuccess)
                returnValue = this.AppendParentClassColumnsToSchema(ref oTable);

            return returnValue;
        }
        public override Result SetDataValue(string name, object value)
        {
            Result retVal = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((String)value != _applicationVendorBaseData.ADDBY)
                        {
                            _applicationVendorBaseData.SetDirty("ADDBY");
                            _applicationVendorBaseData.ADDBY = (String)value;
                            InternalOnPropertyChanged("ADDBY", _applicationVendorBaseData.ADDBY);                            
                        }
                        if (Component.IsEmptyValue(value))
                            _applicationVendorBaseData.SetNull("ADDBY");
                        else
                            _applicationVendorBaseData.SetNotNull("ADDBY");
                    }
                    else
                        retVal = new Result(ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "ADDDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != _applicationVendorBaseData.ADDDTTM)
                        {
                            _applicationVendorBaseData.SetDirty("ADDDTTM");
                            _applicationVendorBaseData.ADDDTTM = (DateTime)value;
                            InternalOnPropertyChanged("ADDDTTM", _applicationVendorBaseData.ADDDTTM);                            
                        }
                        if (Component.IsEmptyValue(value))
                            _applicationVendorBaseData.SetNull("ADDDTTM");
                        else
                            _applicationVendorBaseData.SetNotNull("ADDDTTM");
                    }
                    else
                        retVal = new Result(ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                case "APIKEY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((String)value != _applicationVendorBaseData.APIKEY)
                        {
                            _applicationVendorBaseData.SetDirty("APIKEY");
                            _applicationVendorBaseData.APIKEY = (String)value;
                            InternalOnPropertyChanged("APIKEY", _applicationVendorBaseData.APIKEY);                            
                        }
                        if (Component.IsEmptyValue(value))
                            _applicationVendorBaseData.SetNull("APIKEY");
                        else
                            _applicationVendorBaseData.SetNotNull("APIKEY");
                    }
                    else
                        retVal = new Result(ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "CODE":
                    if (value is System.String)
                    {
                        if ((String)value != _applicationVendorBaseData.CODE)
                        {
                            _applicationVendorBaseData.SetDirty("CODE");
							
                            IsValid = false;
							IsLoaded = false;
							
                            _applicationVendorBaseData.CODE = (String)value;
                            NotifyParent();
							
                            InternalOnPropertyChanged("CODE", _applicationVendorBaseData.CODE);                            
                        }
                        if (Component.IsEmptyValue(value))
                            _applicationVendorBaseData.SetNull("CODE");
                        else
                            _applicationVendorBaseData.SetNotNull("CODE");
                    }
                    else
                        retVal = new Result(ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "DESCRIPT":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((String)value != _applicationVendorBaseData.DESCRIPT)
                        {
                            _applicationVendorBaseData.SetDirty("DESCRIPT");
                            _applicationVendorBaseData.DESCRIPT = (String)value;
                            InternalOnPropertyChanged("DESCRIPT", _applicationVendorBaseData.DESCRIPT);                            
                        }
                        if (Component.IsEmptyValue(value))
                            _applicationVendorBaseData.SetNull("DESCRIPT");
                        else
                            _applicationVendorBaseData.SetNotNull("DESCRIPT");
                    }
                    else
                        retVal = new Result(ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "EFFDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != _applicationVendorBaseData.EFFDATE)
                        {
                            _applicationVendorBaseData.SetDirty("EFFDATE");
                            _applicationVendorBaseData.EFFDATE = (DateTime)value;
                            InternalOnPropertyChanged("EFFDATE", _applicationVendorBaseData.EFFDATE);                            
                        }
                        if (Component.IsEmptyValue(value))
                            _applicationVendorBaseData.SetNull("EFFDATE");
                        else
                            _applicationVendorBaseData.SetNotNull("EFFDATE");
                    }
                    else
                        retVal = new Result(ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                case "EXPDATE":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != _applicationVendorBaseData.EXPDATE)
                        {
                            _applicationVendorBaseData.SetDirty("EXPDATE");
                            _applicationVendorBaseData.EXPDATE = (DateTime)value;
                            InternalOnPropertyChanged("EXPDATE", _applicationVendorBaseData.EXPDATE);                            
                        }
                        if (Component.IsEmptyValue(value))
                            _applicationVendorBaseData.SetNull("EXPDATE");
                        else
                            _applicationVendorBaseData.SetNotNull("EXPDATE");
                    }
                    else
                        retVal = new Result(ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                case "MODBY":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.String)
                    {
                        if ((String)value != _applicationVendorBaseData.MODBY)
                        {
                            _applicationVendorBaseData.SetDirty("MODBY");
                            _applicationVendorBaseData.MODBY = (String)value;
                            InternalOnPropertyChanged("MODBY", _applicationVendorBaseData.MODBY);                            
                        }
                        if (Component.IsEmptyValue(value))
                            _applicationVendorBaseData.SetNull("MODBY");
                        else
                            _applicationVendorBaseData.SetNotNull("MODBY");
                    }
                    else
                        retVal = new Result(ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    break;
                case "MODDTTM":
                    if (CanAutoLoad(name))
                        LoadByKey();
                    if (value is System.DateTime)
                    {
                        if ((DateTime)value != _applicationVendorBaseData.MODDTTM)
                        {
                            _applicationVendorBaseData.SetDirty("MODDTTM");
                            _applicationVendorBaseData.MODDTTM = (DateTime)value;
                            InternalOnPropertyChanged("MODDTTM", _applicationVendorBaseData.MODDTTM);                            
                        }
                        if (Component.IsEmptyValue(value))
                            _applicationVendorBaseData.SetNull("MODDTTM");
                        else
                            _applicationVendorBaseData.SetNotNull("MODDTTM");
                    }
                    else
                        retVal = new Result(ErrorInvalidValue, ResultSeverity.Error, base.LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                    break;
                default:
                    retVal = base.SetDataValue(name, value);
                    break;
            }
            return retVal;
        }

        public override void SetDefaultValues()
        {
            _applicationVendorBaseData.ADDBY = NullDefault.StringDefault;
            _applicationVendorBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _applicationVendorBaseData.APIKEY = NullDefault.StringDefault;
            _applicationVendorBaseData.CODE = NullDefault.StringDefault;
            _applicationVendorBaseData.DESCRIPT = NullDefault.StringDefault;
            _applicationVendorBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _applicationVendorBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _applicationVendorBaseData.MODBY = NullDefault.StringDefault;
            _applicationVendorBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        
        private static object m_SchemaTableSync = new object();
    }
}
