using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;
using Welririx.CRM.Common;

namespace Welririx.CRM
{
    /// <summary>
    /// Base class of the request type group code component.
    /// </summary>
    [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public abstract class CRMRequestTypeGroupBase : ComponentCode, ICRMRequestTypeGroupBase
    {
        #region Private Structures

        [Serializable()]
        [GeneratedCode("Example Code Generator Rev 8.4.0.0", "8.4.0.0")]
		public class CRMRequestTypeGroupBaseData : ComponentCodeData<CRMRequestTypeGroupBaseData>, IComponentCodeData
        {
            #region Constructors

            public CRMRequestTypeGroupBaseData()
                :
                base(8)
            {
            }

            #endregion

            #region Public Methods

            /// <summary>
            /// This function returns the column index that responds to the given string.
            /// </summary>
            /// <param name="name">The string to look for.</param>
            /// <returns>Returns the primary column index of the component, returns -1 if a column index is not found.</returns>
            public override int GetColumnIndex(string name)
            {
                int retValue = -1;

                switch (name.ToUpper())
                {
                    case "ADDBY":
                        retValue = 0;
                        break;
                    case "ADDDTTM":
                        retValue = 1;
                        break;
                    case "CODE":
                        retValue = 2;
                        break;
                    case "DESCRIPT":
                        retValue = 3;
                        break;
                    case "EFFDATE":
                        retValue = 4;
                        break;
                    case "EXPDATE":
                        retValue = 5;
                        break;
                    case "MODBY":
                        retValue = 6;
                        break;
                    case "MODDTTM":
                        retValue = 7;
                        break;
                }

                return retValue;
            }

            /// <summary>
            /// Copy data from one component data store to another.
            /// </summary>
            /// <param name="from">The data to copy from.</param>
            /// <param name="to">The data to copy to.</param>
			protected override void Copy(CRMRequestTypeGroupBaseData from, CRMRequestTypeGroupBaseData to)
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

            #endregion
            #region IComponentCodeDataImpl
            DateTime IComponentCodeData.ADDDTTM
            {
                get { return base.ADDDTTM; }
                set { base.ADDDTTM = value; }
            }

            string IComponentCodeData.ADDBY
            {
                get { return base.ADDBY; }
                set { base.ADDBY = value; }
            }

            string IComponentCodeData.MODBY
            {
                get { return base.MODBY; }
                set { base.MODBY = value; }
            }

            DateTime IComponentCodeData.MODDTTM
            {
                get { return base.MODDTTM; }
                set { base.MODDTTM = value; }
            }

            DateTime IComponentCodeData.EFFDATE
            {
                get { return base.EFFDATE; }
                set { base.EFFDATE = value; }
            }

            DateTime IComponentCodeData.EXPDATE
            {
                get { return base.EXPDATE; }
                set { base.EXPDATE = value; }
            }

            string IComponentCodeData.CODE
            {
                get { return base.CODE; }
                set { base.CODE = value; }
            }

            string IComponentCodeData.DESCRIPT
            {
                get { return base.DESCRIPT; }
                set { base.DESCRIPT = value; }
            }


            #endregion
        }
        #endregion

        #region Private Members

        protected static SchemaTable m_SchemaTable;
        private CRMRequestTypeGroupBaseData _cRMRequestTypeGroupBaseData = new CRMRequestTypeGroupBaseData();
        private static object m_SchemaTableSync = new object();

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public CRMRequestTypeGroupBase()
            : base()
        {
            this.Init("CRMREQTYPGRP", "CRMRequestTypeGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _cRMRequestTypeGroupBaseData;
            SetDefaultValues();
        }

        /// <summary>
        /// CTOR for Serialization
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public CRMRequestTypeGroupBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            this.Init("CRMREQTYPGRP", "CRMRequestTypeGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
            _componentCodeData = _cRMRequestTypeGroupBaseData;
            SetDefaultValues();
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Returns the effective status of the object.
        /// </summary>
        public override bool IsEffective
        {
            get
            {
                bool isEffective = false;

                // Can't be effective if expired.
                if ((ExpireDate == NullDefault.DateTimeDefault) || (ExpireDate.Date >= DateTime.Now.Date))
                {
                    // Is effective if it has no effective date or the effective date is past.
                    isEffective = (EffectiveDate == NullDefault.DateTimeDefault) || (EffectiveDate.Date <= DateTime.Now.Date);
                }
                return isEffective;
            }

        }

        /// <summary>
        /// Returns the system license string (ie. PropertyTax, CityViewPortal, etc)
        /// </summary>
        public override string SystemLicense
        {
            get
            {
                return "Customer Service";
            }
        }

        /// <summary>
        /// Returns the underlying ComponentData object to manage the frame components persistance.
        /// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.AllLayers)]
        public override IComponentData UnderlyingDataStore
        {
            get { return _cRMRequestTypeGroupBaseData; }
        }

        #endregion

        #region Public Methods

        #region Overridden component base methods

        /// <summary>
        /// Checks to make sure all required properties are not empty
        /// </summary>
        protected override Result CheckAllRequired()
        {
            return base.CheckAllRequired();
        }

        /// <summary>
        /// Check if all children required exist on a component if loading from a component collection.
        /// FALSE does not check or enforce anything. May be done in business logic.
        /// </summary>
        protected override Result CheckChildrenInDatabase()
        {
            return base.CheckChildrenInDatabase();
        }

        #endregion

        #region Overridden methods

        /// <summary>
        /// Gets the value of the specified property for this Component.
        /// </summary>
        /// <param name="name">Name of the property to get. Values are case-insensitive.</param>
		public override object GetDataValue(string name)
        {
            object returnValue = null;

            switch (name.ToUpper())
            {

                case "ADDBY":
                    {
                        if (CanAutoLoad(name))
                            LoadByKey();

                        returnValue = _cRMRequestTypeGroupBaseData.ADDBY;

                        break;
                    }
                case "ADDDTTM":
                    {
                        if (CanAutoLoad(name))
                            LoadByKey();

                        returnValue = _cRMRequestTypeGroupBaseData.ADDDTTM;

                        break;
                    }
                case "CODE":
                    {

                        returnValue = _cRMRequestTypeGroupBaseData.CODE;

                        break;
                    }
                case "DESCRIPT":
                    {
                        if (CanAutoLoad(name))
                            LoadByKey();

                        returnValue = _cRMRequestTypeGroupBaseData.DESCRIPT;

                        break;
                    }
                case "EFFDATE":
                    {
                        if (CanAutoLoad(name))
                            LoadByKey();

                        returnValue = _cRMRequestTypeGroupBaseData.EFFDATE;

                        break;
                    }
                case "EXPDATE":
                    {
                        if (CanAutoLoad(name))
                            LoadByKey();

                        returnValue = _cRMRequestTypeGroupBaseData.EXPDATE;

                        break;
                    }
                case "MODBY":
                    {
                        if (CanAutoLoad(name))
                            LoadByKey();

                        returnValue = _cRMRequestTypeGroupBaseData.MODBY;

                        break;
                    }
                case "MODDTTM":
                    {
                        if (CanAutoLoad(name))
                            LoadByKey();

                        returnValue = _cRMRequestTypeGroupBaseData.MODDTTM;

                        break;
                    }
                default:
                    {
                        returnValue = base.GetDataValue(name);
                        break;
                    }
            }

            return returnValue;

        }

        /// <summary>
        /// Method to return all the relationships based on FK.
        /// </summary>
		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
        {
            return Result.Success;
        }

        /// <summary>
        /// Method to return the static version of this schema table.
        /// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
        {
            Result returnValue = Result.Success;
            
            #region Initialize statics

            if (m_SchemaTable == null)
            {
                lock (m_SchemaTableSync)
                {
                    if (m_SchemaTable == null)
                    {
                        // Get the main table information
                        oTable = new SchemaTable();
                        oTable.Name = "CRMREQTYPGRP";
                        oTable.Owner = "CRM";
                        oTable.CommonID = "CRMRequestTypeGroup";
                        oTable.ProductFamily = "CRM";
                        oTable.HasNullRec = true;
                        oTable.Moniker = "Welririx.CRM.CRMRequestTypeGroup";
                        oTable.TableType = (TableType.Temporary | TableType.IsCollection);
                        SchemaColumn tempColumn;

                        tempColumn = new SchemaColumn();
                        tempColumn.Name = "ADDBY";
                        tempColumn.CommonID = "AddedBy";
                        tempColumn.DataType = "V";
                        tempColumn.ParentObject = oTable;
                        tempColumn.Length = 30;
                        tempColumn.UseSearchOrder = 0;
                        tempColumn.ShowSearchOrder = 0;
                        tempColumn.DefaultValue = "";
                        tempColumn.HasCheckConstraint = false;

                        
                        
                        oTable.Columns.Add("ADDBY", tempColumn);
                        tempColumn = new SchemaColumn();
                        tempColumn.Name = "ADDDTTM";
                        tempColumn.CommonID = "AddedDateTime";
                        tempColumn.DataType = "T";
                        tempColumn.ParentObject = oTable;
                        tempColumn.Length = 0;
                        tempColumn.UseSearchOrder = 0;
                        tempColumn.ShowSearchOrder = 0;
                        tempColumn.DefaultValue = "GETDATE()";
                        tempColumn.HasCheckConstraint = false;

                        
                        
                        oTable.Columns.Add("ADDDTTM", tempColumn);
                        tempColumn = new SchemaColumn();
                        tempColumn.Name = "CODE";
                        tempColumn.CommonID = "Code";
                        tempColumn.DataType = "V";
                        tempColumn.ParentObject = oTable;
                        tempColumn.Length = 10;
                        tempColumn.UseSearchOrder = 1;
                        tempColumn.ShowSearchOrder = 1;
                        tempColumn.DefaultValue = "";
                        tempColumn.HasCheckConstraint = false;
                        
                        tempColumn.Key = "PRIMARY";
                        
                        
                        oTable.PrimaryKeyColl.Add("CODE");
                        oTable.Columns.Add("CODE", tempColumn);
                        tempColumn = new SchemaColumn();
                        tempColumn.Name = "DESCRIPT";
                        tempColumn.CommonID = "Description";
                        tempColumn.DataType = "V";
                        tempColumn.ParentObject = oTable;
                        tempColumn.Length = 300;
                        tempColumn.UseSearchOrder = 2;
                        tempColumn.ShowSearchOrder = 2;
                        tempColumn.DefaultValue = "";
                        tempColumn.HasCheckConstraint = false;

                        
                        
                        oTable.Columns.Add("DESCRIPT", tempColumn);
                        tempColumn = new SchemaColumn();
                        tempColumn.Name = "EFFDATE";
                        tempColumn.CommonID = "EffectiveDate";
                        tempColumn.DataType = "T";
                        tempColumn.ParentObject = oTable;
                        tempColumn.Length = 0;
                        tempColumn.UseSearchOrder = 0;
                        tempColumn.ShowSearchOrder = 3;
                        tempColumn.DefaultValue = "";
                        tempColumn.HasCheckConstraint = false;

                        
                        
                        oTable.Columns.Add("EFFDATE", tempColumn);
                        tempColumn = new SchemaColumn();
                        tempColumn.Name = "EXPDATE";
                        tempColumn.CommonID = "ExpireDate";
                        tempColumn.DataType = "T";
                        tempColumn.ParentObject = oTable;
                        tempColumn.Length = 0;
                        tempColumn.UseSearchOrder = 0;
                        tempColumn.ShowSearchOrder = 4;
                        tempColumn.DefaultValue = "";
                        tempColumn.HasCheckConstraint = false;

                        
                        
                        oTable.Columns.Add("EXPDATE", tempColumn);
                        tempColumn = new SchemaColumn();
                        tempColumn.Name = "MODBY";
                        tempColumn.CommonID = "LastModifiedBy";
                        tempColumn.DataType = "V";
                        tempColumn.ParentObject = oTable;
                        tempColumn.Length = 30;
                        tempColumn.UseSearchOrder = 0;
                        tempColumn.ShowSearchOrder = 0;
                        tempColumn.DefaultValue = "";
                        tempColumn.HasCheckConstraint = false;

                        
                        
                        oTable.Columns.Add("MODBY", tempColumn);
                        tempColumn = new SchemaColumn();
                        tempColumn.Name = "MODDTTM";
                        tempColumn.CommonID = "LastModifiedDateTime";
                        tempColumn.DataType = "T";
                        tempColumn.ParentObject = oTable;
                        tempColumn.Length = 0;
                        tempColumn.UseSearchOrder = 0;
                        tempColumn.ShowSearchOrder = 0;
                        tempColumn.DefaultValue = "";
                        tempColumn.HasCheckConstraint = false;

                        
                        oTable.Columns.Add("MODDTTM", tempColumn);
                        m_SchemaTable = oTable;
                    }
                }
            }
            #endregion
            oTable = m_SchemaTable;

            return returnValue;
        }
        /// <summary>
        /// Returns the name of the table storing a child Collection.
        /// </summary>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
        {
            switch (sFKCommonID)
            {
                default:
                    {
                        return null;
                    }
            }
        }

        /// <summary>
        /// This method will compile the table schema of the appropriate component based on component data
        /// </summary>
        /// <param name="oTable">
        /// REF: Schema of the component
        /// </param>
        /// <returns>A Result object, Success, if no errors occurred, Invalid otherwise.</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {
            Result returnValue = Result.Success;
            oTable = null;

            returnValue = GetSchemaTable(out oTable);

            if (returnValue.IsSuccess)
                returnValue = AppendParentClassColumnsToSchema(ref oTable);

            return returnValue;
        }

        /// <summary>
        /// Sets the value of the specified property for this Component.
        /// </summary>
        /// <param name="name">Name of the property to set. Values are case-insensitive.</param>
        /// <param name="value">Value to set the property to.</param>
		public override Result SetDataValue(string name, object value)
        {
            Result returnValue = Result.Success;
            switch (name.ToUpper())
            {
                case "ADDBY":
                    {
                        // Ensure the latest version of the component is loaded
                        if (CanAutoLoad(name))
                            LoadByKey();

                        if (value is string)
                        {
                            if ((string)value != _cRMRequestTypeGroupBaseData.ADDBY)
                            {
                                _cRMRequestTypeGroupBaseData.SetDirty("ADDBY");
                                _cRMRequestTypeGroupBaseData.ADDBY = (System.String)value;
                                InternalOnPropertyChanged("ADDBY", _cRMRequestTypeGroupBaseData.ADDBY);
                            }
                            if (IsEmptyValue(value))
                                _cRMRequestTypeGroupBaseData.SetNull("ADDBY");
                            else
                                _cRMRequestTypeGroupBaseData.SetNotNull("ADDBY");
                        }
                        else
                        {
                            returnValue = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        
                        break;
                    }
                case "ADDDTTM":
                    {
                        // Ensure the latest version of the component is loaded
                        if (CanAutoLoad(name))
                            LoadByKey();

                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _cRMRequestTypeGroupBaseData.ADDDTTM)
                            {
                                _cRMRequestTypeGroupBaseData.SetDirty("ADDDTTM");
                                _cRMRequestTypeGroupBaseData.ADDDTTM = (System.DateTime)value;
                                InternalOnPropertyChanged("ADDDTTM", _cRMRequestTypeGroupBaseData.ADDDTTM);
                            }
                            if (IsEmptyValue(value))
                                _cRMRequestTypeGroupBaseData.SetNull("ADDDTTM");
                            else
                                _cRMRequestTypeGroupBaseData.SetNotNull("ADDDTTM");
                        }
                        else
                        {
                            returnValue = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }
                        
                        break;
                    }
                case "CODE":
                    {
                        if (value is string)
                        {
                            if ((string)value != _cRMRequestTypeGroupBaseData.CODE)
                            {
                                _cRMRequestTypeGroupBaseData.SetDirty("CODE");
                                this.IsValid = false;
                                this.IsLoaded = false;
                                _cRMRequestTypeGroupBaseData.CODE = (System.String)value;
                                NotifyParent();
                                InternalOnPropertyChanged("CODE", _cRMRequestTypeGroupBaseData.CODE);
                            }
                            if (IsEmptyValue(value))
                                _cRMRequestTypeGroupBaseData.SetNull("CODE");
                            else
                                _cRMRequestTypeGroupBaseData.SetNotNull("CODE");
                        }
                        else
                        {
                            returnValue = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        
                        break;
                    }
                case "DESCRIPT":
                    {
                        // Ensure the latest version of the component is loaded
                        if (CanAutoLoad(name))
                            LoadByKey();

                        if (value is string)
                        {
                            if ((string)value != _cRMRequestTypeGroupBaseData.DESCRIPT)
                            {
                                _cRMRequestTypeGroupBaseData.SetDirty("DESCRIPT");
                                _cRMRequestTypeGroupBaseData.DESCRIPT = (System.String)value;
                                InternalOnPropertyChanged("DESCRIPT", _cRMRequestTypeGroupBaseData.DESCRIPT);
                            }
                            if (IsEmptyValue(value))
                                _cRMRequestTypeGroupBaseData.SetNull("DESCRIPT");
                            else
                                _cRMRequestTypeGroupBaseData.SetNotNull("DESCRIPT");
                        }
                        else
                        {
                            returnValue = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        
                        break;
                    }
                case "EFFDATE":
                    {
                        // Ensure the latest version of the component is loaded
                        if (CanAutoLoad(name))
                            LoadByKey();

                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _cRMRequestTypeGroupBaseData.EFFDATE)
                            {
                                _cRMRequestTypeGroupBaseData.SetDirty("EFFDATE");
                                _cRMRequestTypeGroupBaseData.EFFDATE = (System.DateTime)value;
                                InternalOnPropertyChanged("EFFDATE", _cRMRequestTypeGroupBaseData.EFFDATE);
                            }
                            if (IsEmptyValue(value))
                                _cRMRequestTypeGroupBaseData.SetNull("EFFDATE");
                            else
                                _cRMRequestTypeGroupBaseData.SetNotNull("EFFDATE");
                        }
                        else
                        {
                            returnValue = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }
                        
                        break;
                    }
                case "EXPDATE":
                    {
                        // Ensure the latest version of the component is loaded
                        if (CanAutoLoad(name))
                            LoadByKey();

                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _cRMRequestTypeGroupBaseData.EXPDATE)
                            {
                                _cRMRequestTypeGroupBaseData.SetDirty("EXPDATE");
                                _cRMRequestTypeGroupBaseData.EXPDATE = (System.DateTime)value;
                                InternalOnPropertyChanged("EXPDATE", _cRMRequestTypeGroupBaseData.EXPDATE);
                            }
                            if (IsEmptyValue(value))
                                _cRMRequestTypeGroupBaseData.SetNull("EXPDATE");
                            else
                                _cRMRequestTypeGroupBaseData.SetNotNull("EXPDATE");
                        }
                        else
                        {
                            returnValue = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }
                        
                        break;
                    }
                case "MODBY":
                    {
                        // Ensure the latest version of the component is loaded
                        if (CanAutoLoad(name))
                            LoadByKey();

                        if (value is string)
                        {
                            if ((string)value != _cRMRequestTypeGroupBaseData.MODBY)
                            {
                                _cRMRequestTypeGroupBaseData.SetDirty("MODBY");
                                _cRMRequestTypeGroupBaseData.MODBY = (System.String)value;
                                InternalOnPropertyChanged("MODBY", _cRMRequestTypeGroupBaseData.MODBY);
                            }
                            if (IsEmptyValue(value))
                                _cRMRequestTypeGroupBaseData.SetNull("MODBY");
                            else
                                _cRMRequestTypeGroupBaseData.SetNotNull("MODBY");
                        }
                        else
                        {
                            returnValue = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                        }
                        
                        break;
                    }
                case "MODDTTM":
                    {
                        // Ensure the latest version of the component is loaded
                        if (CanAutoLoad(name))
                            LoadByKey();

                        if (value is System.DateTime)
                        {
                            if ((System.DateTime)value != _cRMRequestTypeGroupBaseData.MODDTTM)
                            {
                                _cRMRequestTypeGroupBaseData.SetDirty("MODDTTM");
                                _cRMRequestTypeGroupBaseData.MODDTTM = (System.DateTime)value;
                                InternalOnPropertyChanged("MODDTTM", _cRMRequestTypeGroupBaseData.MODDTTM);
                            }
                            if (IsEmptyValue(value))
                                _cRMRequestTypeGroupBaseData.SetNull("MODDTTM");
                            else
                                _cRMRequestTypeGroupBaseData.SetNotNull("MODDTTM");
                        }
                        else
                        {
                            returnValue = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
                        }
                        
                        break;
                    }
                default:
                    {
                        returnValue = base.SetDataValue(name, value);
                        break;
                    }
            }

            return returnValue;

        }

        /// <summary>
        /// This method sets all this components values to the default values.
        /// </summary>
		public override void SetDefaultValues()
        {

            _cRMRequestTypeGroupBaseData.ADDBY = NullDefault.StringDefault;
            _cRMRequestTypeGroupBaseData.ADDDTTM = NullDefault.DateTimeDefault;
            _cRMRequestTypeGroupBaseData.CODE = NullDefault.StringDefault;
            _cRMRequestTypeGroupBaseData.DESCRIPT = NullDefault.StringDefault;
            _cRMRequestTypeGroupBaseData.EFFDATE = NullDefault.DateTimeDefault;
            _cRMRequestTypeGroupBaseData.EXPDATE = NullDefault.DateTimeDefault;
            _cRMRequestTypeGroupBaseData.MODBY = NullDefault.StringDefault;
            _cRMRequestTypeGroupBaseData.MODDTTM = NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }

        #endregion

        #endregion
    }
}
