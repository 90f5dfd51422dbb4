using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CRM.Common;

namespace Welririx.CRM
{
	[System.CodeDom.Compiler.GeneratedCode("Acme Code Generator Rev 8.4.0.0", "8.4.0.0")]
	public class CRMAreaCollectionBase : ComponentCodeCollection, ICRMAreaCollectionBase
	{
		private CRMAreaBase.CRMAreaBaseData _cRMAreaBaseData = new CRMAreaBase.CRMAreaBaseData();

		public CRMAreaCollectionBase()
		{
			m_sTableName = "CRMAREA" ;
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public CRMAreaCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "CRMAREA" ;
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		protected override string ChildMoniker { get { return "Welririx.CRM.CRMArea"; } }

		public virtual string Code
		{
			get { return _cRMAreaBaseData.CODE; }
			set
			{
				bool isChanged = false;
				bool isNotifyPropertyChanged = false;
				if (_cRMAreaBaseData.CODE != value)
				{
					_cRMAreaBaseData.SetDirty("CODE");
					isNotifyPropertyChanged = true;
					IsValid = false;
					IsLoaded = false;
					isChanged = true;
				}				if (IsEmptyValue(value))
				{
					_cRMAreaBaseData.SetNull("CODE");
					_cRMAreaBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_cRMAreaBaseData.SetNotNull("CODE");
					_cRMAreaBaseData.CODE = value;
				}

				if (isChanged) { NotifyParent(); }
				if (isNotifyPropertyChanged) { InternalOnPropertyChanged("CODE", _cRMAreaBaseData.CODE); }
			}
		}

		public override string SystemLicense { get { return "Customer Service"; } }

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore { get { return _cRMAreaBaseData; } }

		public override object GetDataValue(string name)
		{
			object returnValue = null;
			switch (name.ToUpper())
			{
				case "CODE": returnValue = _cRMAreaBaseData.CODE; break;
				default: returnValue = base.GetDataValue(name); break;
			}
			return returnValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return CRMAreaBase.GetSchemaTable(out oTable);
		}
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return CRMAreaBase.GetSchemaTable(out oTable);
		}


		public override Result SetDataValue(string name, object value)
		{
			Result returnValue = Result.Success;
			switch (name.ToUpper())
			{
				case "CODE":
				if (value is string)
				{
					if((string)value != _cRMAreaBaseData.CODE)
					{
						_cRMAreaBaseData.SetDirty("CODE");
						IsValid = false;
						IsLoaded = false;
						_cRMAreaBaseData.CODE = (string)value;
						NotifyParent();
						InternalOnPropertyChanged("CODE", _cRMAreaBaseData.CODE);
					}
					if (IsEmptyValue(value))
					{
						_cRMAreaBaseData.SetNull("CODE");
					}
					else
					{
						_cRMAreaBaseData.SetNotNull("CODE");
					}
				}
				else returnValue = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, typeof(string).FullName, Convert.ToString(value) })); break;
				default: returnValue = base.SetDataValue(name, value); break;
			}
			return returnValue;
		}

	        public override void SetDefaultValues()
		{
	            	_cRMAreaBaseData.ADDBY = NullDefault.StringDefault;
	            	_cRMAreaBaseData.ADDDTTM = NullDefault.DateTimeDefault;
	            	_cRMAreaBaseData.CODE = NullDefault.StringDefault;
	            	_cRMAreaBaseData.DESCRIPT = NullDefault.StringDefault;
	            	_cRMAreaBaseData.EFFDATE = NullDefault.DateTimeDefault;
	            	_cRMAreaBaseData.EXPDATE = NullDefault.DateTimeDefault;
	            	_cRMAreaBaseData.MODBY = NullDefault.StringDefault;
	            	_cRMAreaBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}
	}
}
