using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CRM.Common;
using CRMDistrictBase=Welririx.CRM.CRMDistrictBase;

namespace Welririx.CRM
{
[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
    public class CRMDistrictCollectionBase : ComponentCodeCollection, ICRMDistrictCollectionBase
    {

        private CRMDistrictBase.CRMDistrictBaseData _cRMDistrictBaseData = new CRMDistrictBase.CRMDistrictBaseData();

        public CRMDistrictCollectionBase() : base()
        {
            m_sTableName = "CRMDISTRICT";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }

        public CRMDistrictCollectionBase(SerializationInfo info, StreamingContext context) :
            base(info, context)
        {
            m_sTableName = "CRMDISTRICT";
            this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
            SetDefaultValues();
        }


        #region Internal Generated Properties
                /// <summary>
        /// Gets the type of objects allowed to be stored in this collection.
        /// </summary>
        protected override string ChildMoniker
        {
            get
            {
                return "Welririx.CRM.CRMDistrict";
            }
        }
            
        
        /// <summary>
        /// Gets the CODE for this entity.
        /// <para>
        /// PROPERTY INFORMATION:
        /// Database Table Column Name: CODE 
        /// </para>
        /// </summary>
        public virtual System.String Code
        {
            get
            {
                return this._cRMDistrictBaseData.CODE;
            }
            set
            {
                bool notifyParent = false;
                bool notify = false;
                if (this._cRMDistrictBaseData.CODE != value)
                {
                    this._cRMDistrictBaseData.SetDirty("CODE");
                    notify = true;
                    IsValid = false;
                    IsLoaded = false;
                    notifyParent = true;
                }
                if (Welririx.Core.Business.Component.IsEmptyValue(value))
                {
                    this._cRMDistrictBaseData.SetNull("CODE");
                    this._cRMDistrictBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
                }
                else
                {
                    this._cRMDistrictBaseData.SetNotNull("CODE");
                    this._cRMDistrictBaseData.CODE = value;
                }
                if (notifyParent)
                {
                    NotifyParent();
                }
                if (notify)
                {
                    InternalOnPropertyChanged("CODE", this._cRMDistrictBaseData.CODE);
                }
            }

        }
        #endregion

        #region Base Class Property Overrides
       		/// <summary>
		/// The "system license" that the component belongs in.
		/// </summary>
		/// <value>
		/// System license of this component.
		/// </value>
		public override string SystemLicense
		{
			get
			{
				return "Customer Service";
			}
		}

		/// <summary>
		/// Underlying data storage for this component.
		/// </summary>
		/// <value>
		/// Data storage for this component.
		/// </value>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Visible)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return this._cRMDistrictBaseData;
			}
		}
        #endregion

        #region Public virtual Functions
        public override object GetDataValue(string name)
        {
            object returnValue = null;
            switch (name.ToUpper())
            {
                case "CODE":
                { 
                returnValue = this._cRMDistrictBaseData.CODE;
                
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
        /// Returns the schema table of the component's data store.
        /// </summary>
        /// <param name="oTable">The SchemaTable of the corresponding data store.</param>
        /// <returns>A result indicating success or failure.</returns>
        public static Result GetSchemaTable(out SchemaTable oTable)
        {
            return CRMDistrictBase.GetSchemaTable(out oTable);
        }
        protected override Result GetTheSchemaTable(out SchemaTable oTable)
        {

            oTable = null;
            return GetSchemaTable(out oTable);
        }
        /// <summary>
        /// DataStore property setter.  Sets data store property value based on name value pairing.
        /// The value will be type checked and nulls will be handled.
        /// </summary>
        /// <param name="name">Property column name.</param>
        /// <param name="value">Value to be type checked and set.</param>
        /// <returns>A result indicating success or failure.</returns>
        public override Result SetDataValue(string name, object value)
        {
             Result returnResult = Result.Success;
             switch (name.ToUpper())
            {
                 case "CODE":
                 { 
                    if (value is System.String)
                    {
                        if ((string)value != _cRMDistrictBaseData.CODE)
                        {
                             this._cRMDistrictBaseData.SetDirty("CODE");
                             IsValid = false;
                             IsLoaded = false;
                             _cRMDistrictBaseData.CODE = (System.String)value;
                             NotifyParent();
                             InternalOnPropertyChanged("CODE", this._cRMDistrictBaseData.CODE);
                        }
                        if (Welririx.Core.Business.Component.IsEmptyValue(value))
                        {
                            this._cRMDistrictBaseData.SetNull("CODE");
                        }
                        else
                        {
                            this._cRMDistrictBaseData.SetNotNull("CODE");
                        }
                     }
                     else
                     {
                        returnResult = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] {name, "System.String", System.Convert.ToString(value)}));
                     }
                     break;
                 }
                default:
                 {
                     returnResult = base.SetDataValue(name, value);
                     break;
                 }
            }
            return returnResult;
        }
        /// <summary>
        /// Resets the component to it's initial state upon creation.
        /// </summary>
        public override void SetDefaultValues()
        {    
            this._cRMDistrictBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._cRMDistrictBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._cRMDistrictBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
            this._cRMDistrictBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
            this._cRMDistrictBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._cRMDistrictBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
            this._cRMDistrictBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
            this._cRMDistrictBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
            base.SetDefaultValues();
        }
        #endregion
    }//end of class
}//end of namespace
