namespace Welririx.CRM {
    using System;
    using System.CodeDom.Compiler;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;
    using Welririx.CRM.Common;

    [GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class ExtraItemCollectionBase : ComponentCodeCollection, IExtraItemCollectionBase {

        /// <summary>
        /// Initializes a new instance of the ExtraItemCollectionBase class.  
        /// </summary>
        public ExtraItemCollectionBase() :
            base() {
            m_sTableName = "CRMEXTRAITEM";
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Initializes a new instance of the ExtraItemCollectionBase class.  
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public ExtraItemCollectionBase(SerializationInfo info, StreamingContext context) :
            base(info, context) {
            m_sTableName = "CRMEXTRAITEM";
            KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        /// <summary>
        /// Gets the moniker of the child object. 
        /// </summary>
        /// <value> The moniker of the child object.  For example, the ChildMoniker for a 
        /// Person object would be "Welririx.Base.Code.Person".</value>
        protected override string ChildMoniker {
            get {
                return "Welririx.CRM.ExtraItem";
            }
        }

        #region Properties

        /// <summary>
        /// Gets or sets the Code property.
        /// </summary>
        public virtual string Code {
            get {
                return _extraItemBaseData.CODE;
            }

            set {
                bool bNotifyParentRequired = false;
                bool bValueChanged = false;
                // Check if the value has changed
                if (_extraItemBaseData.CODE != value) {
                    _extraItemBaseData.SetDirty("CODE");
                    bValueChanged = true;
                    IsValid = false;
                    IsLoaded = false;
                    bNotifyParentRequired = true;
                }
                if (IsEmptyValue(value)) {
                    _extraItemBaseData.SetNull("CODE");
                    _extraItemBaseData.CODE = NullDefault.StringDefault;
                } else {
                    _extraItemBaseData.SetNotNull("CODE");
                    _extraItemBaseData.CODE = value;
                }
                // If a parent is set, then notify the parent of the change.
                if (bNotifyParentRequired) {
                    NotifyParent();
                }
                if (bValueChanged) {
                    InternalOnPropertyChanged("CODE", _extraItemBaseData.CODE);
                }
            }
        }

        /// <summary>
        /// Gets or sets the UsageUnit property.
        /// </summary>
        public virtual string UsageUnit {
            get {
                if (CanAutoLoad("USGUNIT")) { LoadByKey(); }
                return _extraItemBaseData.USGUNIT;
            }

            set {
                if (CanAutoLoad("USGUNIT")) { LoadByKey(); }
                bool bValueChanged = false;
                // Check if the value has changed
                if (_extraItemBaseData.USGUNIT != value) {
                    _extraItemBaseData.SetDirty("USGUNIT");
                    bValueChanged = true;
                }
                if (IsEmptyValue(value)) {
                    _extraItemBaseData.SetNull("USGUNIT");
                    _extraItemBaseData.USGUNIT = NullDefault.StringDefault;
                } else {
                    _extraItemBaseData.SetNotNull("USGUNIT");
                    _extraItemBaseData.USGUNIT = value;
                }
                if (bValueChanged) {
                    InternalOnPropertyChanged("USGUNIT", _extraItemBaseData.USGUNIT);
                }
            }
        }
        #endregion

        /// <summary>
        /// Gets the name of the system license this component belongs to.
        /// </summary>
        public override string SystemLicense {
            get {
                return "Customer Service";
            }
        }

        [Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.Hidden)]
        public override Welririx.Core.Business.IComponentData UnderlyingDataStore {
            get {
                return _extraItemBaseData;
            }
        }

        public override object GetDataValue(string name) {
            object oValue = null;
            switch (name.ToUpper()) {
                case ("CODE"):
                    oValue = _extraItemBaseData.CODE;
                    break;
                case ("USGUNIT"):
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    oValue = _extraItemBaseData.USGUNIT;
                    break;
                default:
                    oValue = base.GetDataValue(name);
                    break;
            }
            return oValue;
        }

        public static Result GetSchemaTable(out SchemaTable oTable) {
            return ExtraItemBase.GetSchemaTable(out oTable);
        }


        /// <summary>
        /// Gets the Schema Table for this object's table.
        /// </summary>
        /// <param name="oTable">The schema table object.</param>
        /// <returns>The result code of the operation.</returns>
        protected override Result GetTheSchemaTable(out SchemaTable oTable) {
            oTable = null;
            return ExtraItemBase.GetSchemaTable(out oTable);
        }

        public override Result SetDataValue(string name, Object value) {
            Result res = Result.Success;
            switch (name.ToUpper()) {
                case ("CODE"):
                    if (value is String) {
                        if ((System.String)value != _extraItemBaseData.CODE) {
                            _extraItemBaseData.SetDirty("CODE");
                            IsValid = false;
                            IsLoaded = false;
                            _extraItemBaseData.CODE = (System.String)value;
                            NotifyParent();
                            InternalOnPropertyChanged("CODE", _extraItemBaseData.CODE);
                        }
                        if (IsEmptyValue(value)) {
                            _extraItemBaseData.SetNull("CODE");
                        } else {
                            _extraItemBaseData.SetNotNull("CODE");
                        }
                    } else {
                        res = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                case ("USGUNIT"):
                    if (CanAutoLoad(name)) { LoadByKey(); }
                    if (value is String) {
                        if ((System.String)value != _extraItemBaseData.USGUNIT) {
                            _extraItemBaseData.SetDirty("USGUNIT");
                            _extraItemBaseData.USGUNIT = (System.String)value;
                            InternalOnPropertyChanged("USGUNIT", _extraItemBaseData.USGUNIT);
                        }
                        if (IsEmptyValue(value)) {
                            _extraItemBaseData.SetNull("USGUNIT");
                        } else {
                            _extraItemBaseData.SetNotNull("USGUNIT");
                        }
                    } else {
                        res = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
                    }
                    break;
                default:
                    res = base.SetDataValue(name, value);
                    break;
            }
            return res;
        }

        public override void SetDefaultValues() {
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
        private ExtraItemBase.ExtraItemBaseData _extraItemBaseData = new ExtraItemBase.ExtraItemBaseData();
    }
}
