using System;
using System.Data.Common;

using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.CRM.Common;

namespace Welririx.CRM
{
	[System.CodeDom.Compiler.GeneratedCode("Northwind Software Rev 8.4.0.0", "8.4.0.0")]
	public class CRMLogTypeCollectionBase : ComponentCodeCollection, ICRMLogTypeCollectionBase
	{
		private CRMLogTypeBase.CRMLogTypeBaseData _cRMLogTypeBaseData = new CRMLogTypeBase.CRMLogTypeBaseData();
		
		public CRMLogTypeCollectionBase()
		{
			m_sTableName = "CRMLOGTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		
		public CRMLogTypeCollectionBase(SerializationInfo info, StreamingContext context): base(info, context)
		{
			m_sTableName = "CRMLOGTYPE";
			this.KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CRM.CRMLogType";
			}
		} 
		
		/// <summary>
		/// This is the access property for the database field we call "CODE."
		/// </summary>
		public virtual string Code
		{
			get
			{
				return _cRMLogTypeBaseData.CODE;
			}
			set
			{
				bool parentNotification = false;
				bool updated = false;
				if (_cRMLogTypeBaseData.CODE != value)
				{
					_cRMLogTypeBaseData.SetDirty("CODE");
					updated = true;
					IsValid = false;
					IsLoaded = false;
					parentNotification = true;
				}
				
				if (Component.IsEmptyValue(value))
				{
					_cRMLogTypeBaseData.SetNull("CODE");
					_cRMLogTypeBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_cRMLogTypeBaseData.SetNotNull("CODE");
					_cRMLogTypeBaseData.CODE = value;
				}
				if (parentNotification)
				{
					NotifyParent();
				}
				if (updated)
				{
					InternalOnPropertyChanged ("CODE", _cRMLogTypeBaseData.CODE);
				}
			}
		}
		
	    public override string SystemLicense 
		{ 
			get
			{
				return "Customer Service";
			}
		}
		
		/// <summary>
		/// This is the access property to the underlying data that this component is tracking
		/// </summary>	        
		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		override public IComponentData UnderlyingDataStore
		{
			get
			{
				return _cRMLogTypeBaseData;
			}
		} //end UnderlyingDataStore
		
		public override object GetDataValue(string name)
		{
			object value = null;
			switch (name.ToUpper())
			{
				case "CODE":
				{
					value =  _cRMLogTypeBaseData.CODE;
					break;
				}
				default :
				{
					value = base.GetDataValue(name);
					break;
				}
			}
			return value;
		}
		
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return CRMLogTypeBase.GetSchemaTable(out oTable);
		}
		
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return CRMLogTypeBase.GetSchemaTable(out oTable);
		}
		
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
			case "CODE":
				if (value is string)
				{
					if ((string)value != _cRMLogTypeBaseData.CODE)
					{
						_cRMLogTypeBaseData.SetDirty("CODE");
						IsValid = false;
						IsLoaded = false;
						_cRMLogTypeBaseData.CODE = (string)value;
						NotifyParent();
						InternalOnPropertyChanged ("CODE", _cRMLogTypeBaseData.CODE);
					}
				
					if (Component.IsEmptyValue(value))
					{
						_cRMLogTypeBaseData.SetNull("CODE");
					}
					else
					{
						_cRMLogTypeBaseData.SetNotNull("CODE");
					}
				}
				else
				{
					result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.UnExpected, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.String", System.Convert.ToString(value)}));
				}
				break;
				default :
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}
		
		public override void SetDefaultValues()
		{
			_cRMLogTypeBaseData.ADDBY = NullDefault.StringDefault;
			_cRMLogTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_cRMLogTypeBaseData.CODE = NullDefault.StringDefault;
			_cRMLogTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_cRMLogTypeBaseData.DPCOMMENTS = NullDefault.StringDefault;
			_cRMLogTypeBaseData.DPDISPLAY = "N";
			_cRMLogTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_cRMLogTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_cRMLogTypeBaseData.MODBY = NullDefault.StringDefault;
			_cRMLogTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_cRMLogTypeBaseData.TYPEKEY = NullDefault.IntDefault;
			base.SetDefaultValues();
		}
	}
}
