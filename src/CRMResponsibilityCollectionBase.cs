namespace Welririx.CRM
{
	
	/// <summary>
	/// A collection of CRMResponsibility business entities.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class CRMResponsibilityCollectionBase : Welririx.Core.ComponentCodeCollection, ICRMResponsibilityCollectionBase
	{
		private CRMResponsibilityBase.CRMResponsibilityBaseData _cRMResponsibilityBaseData = new CRMResponsibilityBase.CRMResponsibilityBaseData();

		#region Constructors
		public CRMResponsibilityCollectionBase() 
			: base()
		{
			m_sTableName = "CRMRESPONSIBILITY";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}

		public CRMResponsibilityCollectionBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) 
			 : base(info, context)
		{
			m_sTableName = "CRMRESPONSIBILITY";
			KeyColumns.Add(new Welririx.Core.Data.DBRef(m_sTableName, "CODE"));
			SetDefaultValues();
		}
		#endregion

		protected override string ChildMoniker
		{
			get
			{
				return ("Welririx.CRM.CRMResponsibility");
			}
		}

		public virtual string Code
		{
			get
			{
				return _cRMResponsibilityBaseData.CODE;
			}
			set
			{
				bool notifyParent = false;
				bool propertyChanged = false;
				if (_cRMResponsibilityBaseData.CODE != value)
				{
					propertyChanged = true;
					_cRMResponsibilityBaseData.SetDirty("CODE");
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}
    			if (IsEmptyValue(value))
    			{
                	_cRMResponsibilityBaseData.SetNull("CODE");
                    _cRMResponsibilityBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
                }
				else
				{
    	            _cRMResponsibilityBaseData.SetNotNull("CODE");
					_cRMResponsibilityBaseData.CODE = value;
				}
				
				if (notifyParent)
				{
					NotifyParent();	
				}
				
				if (propertyChanged)
    			{
    				InternalOnPropertyChanged("CODE",_cRMResponsibilityBaseData.CODE);
    			}
			}
		}

		/// <summary>
		/// Gets the system license that this instance belongs to.
		/// </summary>
		/// <value>The system license that this instance belongs to.</value>
		public override string SystemLicense
		{
			get
			{
				return ("Customer Service");
			}
		}

		#region Dynamic component discovery methods

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.SearchInstance)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _cRMResponsibilityBaseData;
			}
		}
		
		public override object GetDataValue(string name)
			{
				object theValue = null;
				switch(name.ToUpper())
				{
					case "CODE": 
						theValue = _cRMResponsibilityBaseData.CODE;
						break;
					default:
						theValue = base.GetDataValue(name);
						break;
				}
				return theValue;
			}

			#region Schema
			public static Welririx.Core.Result GetSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
			{
				return CRMResponsibilityBase.GetSchemaTable(out oTable);
			}
			
			protected override Welririx.Core.Result GetTheSchemaTable(out Welririx.Core.Data.SchemaTable oTable)
			{
				oTable = null;
				return CRMResponsibilityBase.GetSchemaTable(out oTable);		
			}
			
			#endregion
			
			
		#endregion Dynamic component discovery methods

		#region Dynamic component setting methods
		
		public override Welririx.Core.Result SetDataValue(string name, object value)
		{
			Welririx.Core.Result result = Welririx.Core.Result.Success;
			switch(name.ToUpper())
			{
				case "CODE": 
					if (value is System.String)
					{
						if ((string)value != _cRMResponsibilityBaseData.CODE)
						{
							_cRMResponsibilityBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_cRMResponsibilityBaseData.CODE = (System.String)value;
	  						NotifyParent();
							InternalOnPropertyChanged("CODE",_cRMResponsibilityBaseData.CODE);
						}
    	    		    if (IsEmptyValue(value))
    					{
                	    	_cRMResponsibilityBaseData.SetNull("CODE");
                    	}
						else
						{
    	            		_cRMResponsibilityBaseData.SetNotNull("CODE");
						}
					}
					else if (value != null)  //Let null pass through
					{
						result = new Welririx.Core.Result(Welririx.CRM.Common.Guids.Components.InvalidPropertyValue, Welririx.Core.ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}
					break;
					default:
						result = base.SetDataValue(name,value);
						break;
			}
			return result;
		}
		
		public override void SetDefaultValues()
			{
				_cRMResponsibilityBaseData.ADDBY = Welririx.Core.Business.NullDefault.StringDefault;
				_cRMResponsibilityBaseData.ADDDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
				_cRMResponsibilityBaseData.CODE = Welririx.Core.Business.NullDefault.StringDefault;
				_cRMResponsibilityBaseData.DESCRIPT = Welririx.Core.Business.NullDefault.StringDefault;
				_cRMResponsibilityBaseData.EFFDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				_cRMResponsibilityBaseData.EXPDATE = Welririx.Core.Business.NullDefault.DateTimeDefault;
				_cRMResponsibilityBaseData.MODBY = Welririx.Core.Business.NullDefault.StringDefault;
				_cRMResponsibilityBaseData.MODDTTM = Welririx.Core.Business.NullDefault.DateTimeDefault;
    			base.SetDefaultValues();
			}

		#endregion
	}
}
