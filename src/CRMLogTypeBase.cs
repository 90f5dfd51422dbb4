#region Using Directives

using System.Runtime.Serialization;

using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Core;

using Welririx.CRM;
using Welririx.CRM.Common;

#endregion

namespace Welririx.CRM
{
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class CRMLogTypeBase : ComponentCode, ICRMLogTypeBase
	{
		#region Constructor

		public CRMLogTypeBase()
		{
			Init("CRMLOGTYPE", "CRMLogType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _cRMLogTypeBaseData;

			SetDefaultValues();
		}

		/// <summary>
		/// Ctor for deserialization and cloning
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public CRMLogTypeBase(SerializationInfo info, StreamingContext context) :
			base(info, context)
		{
			Init("CRMLOGTYPE", "CRMLogType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");

			_componentCodeData = _cRMLogTypeBaseData;

			SetDefaultValues();
		}

		#endregion

		#region custom class instance fields

		private CRMLogTypeBaseData _cRMLogTypeBaseData = new CRMLogTypeBaseData();

		#endregion
		#region custom property methods

		public virtual string DynamicPORTALComments
		{
			get
			{
				if (CanAutoLoad("DPCOMMENTS"))
				{
					LoadByKey();
				}
				return _cRMLogTypeBaseData.DPCOMMENTS;
			}
			set
			{

				if (CanAutoLoad("DPCOMMENTS"))
				{
					LoadByKey();
				}

				bool changed = false;
				if (_cRMLogTypeBaseData.DPCOMMENTS != value)
				{
					_cRMLogTypeBaseData.SetDirty("DPCOMMENTS");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_cRMLogTypeBaseData.SetNull("DPCOMMENTS");
					_cRMLogTypeBaseData.DPCOMMENTS = NullDefault.StringDefault;
				}
				else
				{
					_cRMLogTypeBaseData.SetNotNull("DPCOMMENTS");
					_cRMLogTypeBaseData.DPCOMMENTS = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("DPCOMMENTS", _cRMLogTypeBaseData.DPCOMMENTS);
				}

			}
	} // end DynamicPORTALComments property

		public virtual bool ShowInDynamicPORTAL
		{
			get
			{
				if (CanAutoLoad("DPDISPLAY"))
				{
					LoadByKey();
				}
				return _cRMLogTypeBaseData.DPDISPLAY == "Y";
			}
			set
			{

				if (CanAutoLoad("DPDISPLAY"))
				{
					LoadByKey();
				}

				bool changed = false;
				if (_cRMLogTypeBaseData.DPDISPLAY != (value ? "Y" : "N"))
				{
					_cRMLogTypeBaseData.SetDirty("DPDISPLAY");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_cRMLogTypeBaseData.SetNull("DPDISPLAY");
					_cRMLogTypeBaseData.DPDISPLAY = "N";
				}
				else
				{
					_cRMLogTypeBaseData.SetNotNull("DPDISPLAY");
					_cRMLogTypeBaseData.DPDISPLAY = value ? "Y" : "N";
				}
				if (changed)
				{
					InternalOnPropertyChanged("DPDISPLAY", _cRMLogTypeBaseData.DPDISPLAY);
				}

			}
	} // end ShowInDynamicPORTAL property

		public virtual int TypeKey
		{
			get
			{
				if (CanAutoLoad("TYPEKEY"))
				{
					LoadByKey();
				}
				return _cRMLogTypeBaseData.TYPEKEY;
			}
			set
			{

				if (CanAutoLoad("TYPEKEY"))
				{
					LoadByKey();
				}

				bool changed = false;
				if (_cRMLogTypeBaseData.TYPEKEY != value)
				{
					_cRMLogTypeBaseData.SetDirty("TYPEKEY");
					changed = true;
				}
				if (IsEmptyValue(value))
				{
					_cRMLogTypeBaseData.SetNull("TYPEKEY");
					_cRMLogTypeBaseData.TYPEKEY = NullDefault.IntDefault;
				}
				else
				{
					_cRMLogTypeBaseData.SetNotNull("TYPEKEY");
					_cRMLogTypeBaseData.TYPEKEY = value;
				}
				if (changed)
				{
					InternalOnPropertyChanged("TYPEKEY", _cRMLogTypeBaseData.TYPEKEY);
				}

			}
	} // end TypeKey property

		#endregion
		#region custom overridden properties

		public override bool IsEffective
		{
			get 
			{ 

				// If we are past the expire date we are not effective
				if (ExpireDate != NullDefault.DateTimeDefault )
				{
					if (ExpireDate.Date < System.DateTime.Now.Date)
						return false;
				}

				// If we are before the effective date we are not effective
				if (EffectiveDate != NullDefault.DateTimeDefault )
				{
					if (EffectiveDate.Date > System.DateTime.Now.Date)
						return false;
				}

				// If we reach this point we were never explicitly not effective so we 
				// must be effective (eve if we were null for both effective and expire dates)
				return true; 
			}
		} // end IsEffective property

		public override string SystemLicense
		{
			get { return "Customer Service"; }
		} // end SystemLicense property

		[Welririx.Core.Attributes.ClientVisibility(Welririx.Core.Attributes.ClientVisibility.VisibilityLevel.InternalOnly)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get { return _cRMLogTypeBaseData; }
		}


		#endregion

		#region custom overridden methods
        
		protected override Result CheckAllRequired()
		{
			return base.CheckAllRequired();
		}

		protected override Result CheckChildrenInDatabase()
		{
			return base.CheckChildrenInDatabase();
		}

		#endregion

		/// <summary>
		/// Get the current data value
		/// </summary>
		/// <param name="name">What data value you want to retrieve</param> 
		/// <returns>returns the value of the field</returns>
		public override object GetDataValue(string name)
		{
			object returnValue = null;

			// Try to handle the request here
			switch (name.ToUpper())
			{
				case "ADDBY": 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _cRMLogTypeBaseData.ADDBY;
					break;


				case "ADDDTTM": 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _cRMLogTypeBaseData.ADDDTTM;
					break;


				case "CODE": 
					returnValue = _cRMLogTypeBaseData.CODE;
					break;


				case "DESCRIPT": 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _cRMLogTypeBaseData.DESCRIPT;
					break;


				case "DPCOMMENTS": 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _cRMLogTypeBaseData.DPCOMMENTS;
					break;


				case "DPCOMMENTS_SEARCH": 
					returnValue = _cRMLogTypeBaseData.DPCOMMENTS_SEARCH;
					break;


				case "DPDISPLAY": 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _cRMLogTypeBaseData.DPDISPLAY;
					break;


				case "EFFDATE": 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _cRMLogTypeBaseData.EFFDATE;
					break;


				case "EXPDATE": 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _cRMLogTypeBaseData.EXPDATE;
					break;


				case "MODBY": 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _cRMLogTypeBaseData.MODBY;
					break;


				case "MODDTTM": 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _cRMLogTypeBaseData.MODDTTM;
					break;


				case "TYPEKEY": 
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					returnValue = _cRMLogTypeBaseData.TYPEKEY;
					break;

				default:
					returnValue = base.GetDataValue(name);
					break;
			}

			return returnValue;
		}


		public static Result GetFKRelationships(ref RelationPool oFKRelationships)
		{
			return Result.Success;
		}

		#region Schema Info
        
		protected static SchemaTable m_SchemaTable = null;

		private static object m_SchemaTableSync = new object();
    
		/// <summary>
		/// This returns the schema including extended properties for the CRM.CRMLOGTYPE table
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null)
			{
				lock(m_SchemaTableSync)	         
				{
            				
					if (m_SchemaTable == null)
					{

						SchemaTable newSchemaTable = new SchemaTable();
            
						// Set the necessary values on the new schema table
						newSchemaTable.Name = "CRMLOGTYPE";
						newSchemaTable.Owner = "CRM";
						newSchemaTable.CommonID = "CRMLogType";
						newSchemaTable.ProductFamily = "CRM";
						newSchemaTable.HasNullRec = true;
						newSchemaTable.Moniker = "Welririx.CRM.CRMLogType";
						newSchemaTable.TableType = TableType.VirtualBase | TableType.Class | TableType.Root;

					

						// Create all the columns for the schema

						SchemaColumn sc = null;
            
						// Column for ADDBY
						sc = new SchemaColumn();
						sc.Name = "ADDBY";
						sc.CommonID = "AddedBy";
						sc.DataType = "V";
						sc.ParentObject = newSchemaTable;
						sc.Length = 30;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;					
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						newSchemaTable.Columns.Add("ADDBY", sc);


						// Column for ADDDTTM
						sc = new SchemaColumn();
						sc.Name = "ADDDTTM";
						sc.CommonID = "AddedDateTime";
						sc.DataType = "T";
						sc.ParentObject = newSchemaTable;
						sc.Length = 0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;					
						sc.DefaultValue = @"GETDATE()";
						sc.HasCheckConstraint = false;
						newSchemaTable.Columns.Add("ADDDTTM", sc);


						// Column for CODE
						sc = new SchemaColumn();
						sc.Name = "CODE";
						sc.CommonID = "Code";
						sc.DataType = "V";
						sc.ParentObject = newSchemaTable;
						sc.Length = 10;
						sc.UseSearchOrder = 1;
						sc.ShowSearchOrder = 1;					
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						sc.Key = "PRIMARY";
						newSchemaTable.PrimaryKeyColl.Add("CODE");
						newSchemaTable.Columns.Add("CODE", sc);


						// Column for DESCRIPT
						sc = new SchemaColumn();
						sc.Name = "DESCRIPT";
						sc.CommonID = "Description";
						sc.DataType = "V";
						sc.ParentObject = newSchemaTable;
						sc.Length = 300;
						sc.UseSearchOrder = 2;
						sc.ShowSearchOrder = 2;					
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						newSchemaTable.Columns.Add("DESCRIPT", sc);


						// Column for DPCOMMENTS
						sc = new SchemaColumn();
						sc.Name = "DPCOMMENTS";
						sc.CommonID = "DynamicPORTALComments";
						sc.DataType = "L";
						sc.ParentObject = newSchemaTable;
						sc.Length = 0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 6;					
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						newSchemaTable.Columns.Add("DPCOMMENTS", sc);


						// Column for DPCOMMENTS_SEARCH
						sc = new SchemaColumn();
						sc.Name = "DPCOMMENTS_SEARCH";
						sc.CommonID = "";
						sc.DataType = "V";
						sc.ParentObject = newSchemaTable;
						sc.Length = 2000;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;					
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						newSchemaTable.Columns.Add("DPCOMMENTS_SEARCH", sc);


						// Column for EFFDATE
						sc = new SchemaColumn();
						sc.Name = "EFFDATE";
						sc.CommonID = "EffectiveDate";
						sc.DataType = "T";
						sc.ParentObject = newSchemaTable;
						sc.Length = 0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 3;					
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						newSchemaTable.Columns.Add("EFFDATE", sc);


						// Column for EXPDATE
						sc = new SchemaColumn();
						sc.Name = "EXPDATE";
						sc.CommonID = "ExpireDate";
						sc.DataType = "T";
						sc.ParentObject = newSchemaTable;
						sc.Length = 0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 4;					
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						newSchemaTable.Columns.Add("EXPDATE", sc);


						// Column for MODBY
						sc = new SchemaColumn();
						sc.Name = "MODBY";
						sc.CommonID = "LastModifiedBy";
						sc.DataType = "V";
						sc.ParentObject = newSchemaTable;
						sc.Length = 30;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;					
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						newSchemaTable.Columns.Add("MODBY", sc);


						// Column for MODDTTM
						sc = new SchemaColumn();
						sc.Name = "MODDTTM";
						sc.CommonID = "LastModifiedDateTime";
						sc.DataType = "T";
						sc.ParentObject = newSchemaTable;
						sc.Length = 0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;					
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						newSchemaTable.Columns.Add("MODDTTM", sc);


						// Column for DPDISPLAY
						sc = new SchemaColumn();
						sc.Name = "DPDISPLAY";
						sc.CommonID = "ShowInDynamicPORTAL";
						sc.DataType = "V";
						sc.ParentObject = newSchemaTable;
						sc.Length = 1;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 5;					
						sc.DefaultValue = @"N";
						sc.HasCheckConstraint = true;
						newSchemaTable.Columns.Add("DPDISPLAY", sc);


						// Column for TYPEKEY
						sc = new SchemaColumn();
						sc.Name = "TYPEKEY";
						sc.CommonID = "TypeKey";
						sc.DataType = "I";
						sc.ParentObject = newSchemaTable;
						sc.Length = 0;
						sc.UseSearchOrder = 0;
						sc.ShowSearchOrder = 0;					
						sc.DefaultValue = @"";
						sc.HasCheckConstraint = false;
						newSchemaTable.Columns.Add("TYPEKEY", sc);
           
						m_SchemaTable = newSchemaTable;

					}
            
				}

			}
        
			oTable = m_SchemaTable;

			return result;
		} // end of GetSchemaTable()



		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{

			return null;
		}


		/// <summary>
		/// Creates the schema for this component.
		/// </summary>
		/// <param name="oTable"></param>
		/// <returns></returns>
		protected override Welririx.Core.Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			oTable = null;
			result = GetSchemaTable(out oTable);

			// Be sure to add any schema fields of this component's parent.
			if (result.IsSuccess)
			{
				result = AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;

		} // end of GetTheSchemaTable(out oTable)

		#endregion

		/// <summary>
		/// Sets a data value
		/// </summary>
		/// <param name="name">The name of the property to set.</param>
		/// <param name="value">What to set the field to</param> 
		/// <returns></returns>
		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			
			switch (name.ToUpper())
			{
				case "ADDBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string || value == null)
					{
						if ((string)value != _cRMLogTypeBaseData.ADDBY)
						{
							_cRMLogTypeBaseData.SetDirty("ADDBY");
							_cRMLogTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _cRMLogTypeBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_cRMLogTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_cRMLogTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}

					break;


				case "ADDDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _cRMLogTypeBaseData.ADDDTTM)
						{
							_cRMLogTypeBaseData.SetDirty("ADDDTTM");
							_cRMLogTypeBaseData.ADDDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _cRMLogTypeBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_cRMLogTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_cRMLogTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}

					break;


				case "CODE":

					if (value is string || value == null)
					{
						if ((string)value != _cRMLogTypeBaseData.CODE)
						{
							_cRMLogTypeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_cRMLogTypeBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _cRMLogTypeBaseData.CODE);
						}
						if (IsEmptyValue(value))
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
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}

					break;


				case "DESCRIPT":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string || value == null)
					{
						if ((string)value != _cRMLogTypeBaseData.DESCRIPT)
						{
							_cRMLogTypeBaseData.SetDirty("DESCRIPT");
							_cRMLogTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _cRMLogTypeBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_cRMLogTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_cRMLogTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}

					break;


				case "DPCOMMENTS":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string || value == null)
					{
						if ((string)value != _cRMLogTypeBaseData.DPCOMMENTS)
						{
							_cRMLogTypeBaseData.SetDirty("DPCOMMENTS");
							_cRMLogTypeBaseData.DPCOMMENTS = (string)value;
							InternalOnPropertyChanged("DPCOMMENTS", _cRMLogTypeBaseData.DPCOMMENTS);
						}
						if (IsEmptyValue(value))
						{
							_cRMLogTypeBaseData.SetNull("DPCOMMENTS");
						}
						else
						{
							_cRMLogTypeBaseData.SetNotNull("DPCOMMENTS");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}

					break;


				case "DPCOMMENTS_SEARCH":
					if (value is string || value == null)
					{
						if ((string)value != _cRMLogTypeBaseData.DPCOMMENTS_SEARCH)
						{
							_cRMLogTypeBaseData.SetDirty("DPCOMMENTS_SEARCH");
							_cRMLogTypeBaseData.DPCOMMENTS_SEARCH = (string)value;
							InternalOnPropertyChanged("DPCOMMENTS_SEARCH", _cRMLogTypeBaseData.DPCOMMENTS_SEARCH);
						}
						if (IsEmptyValue(value))
						{
							_cRMLogTypeBaseData.SetNull("DPCOMMENTS_SEARCH");
						}
						else
						{
							_cRMLogTypeBaseData.SetNotNull("DPCOMMENTS_SEARCH");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}

					break;


				case "DPDISPLAY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string || value == null)
					{
						if ((string)value != _cRMLogTypeBaseData.DPDISPLAY)
						{
							_cRMLogTypeBaseData.SetDirty("DPDISPLAY");
							_cRMLogTypeBaseData.DPDISPLAY = (string)value;
							InternalOnPropertyChanged("DPDISPLAY", _cRMLogTypeBaseData.DPDISPLAY);
						}
						if (IsEmptyValue(value))
						{
							_cRMLogTypeBaseData.SetNull("DPDISPLAY");
						}
						else
						{
							_cRMLogTypeBaseData.SetNotNull("DPDISPLAY");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}

					break;


				case "EFFDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _cRMLogTypeBaseData.EFFDATE)
						{
							_cRMLogTypeBaseData.SetDirty("EFFDATE");
							_cRMLogTypeBaseData.EFFDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _cRMLogTypeBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_cRMLogTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_cRMLogTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}

					break;


				case "EXPDATE":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _cRMLogTypeBaseData.EXPDATE)
						{
							_cRMLogTypeBaseData.SetDirty("EXPDATE");
							_cRMLogTypeBaseData.EXPDATE = (System.DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _cRMLogTypeBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_cRMLogTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_cRMLogTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}

					break;


				case "MODBY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string || value == null)
					{
						if ((string)value != _cRMLogTypeBaseData.MODBY)
						{
							_cRMLogTypeBaseData.SetDirty("MODBY");
							_cRMLogTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _cRMLogTypeBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_cRMLogTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_cRMLogTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", System.Convert.ToString(value)));
					}

					break;


				case "MODDTTM":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is System.DateTime)
					{
						if ((System.DateTime)value != _cRMLogTypeBaseData.MODDTTM)
						{
							_cRMLogTypeBaseData.SetDirty("MODDTTM");
							_cRMLogTypeBaseData.MODDTTM = (System.DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _cRMLogTypeBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_cRMLogTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_cRMLogTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", System.Convert.ToString(value)));
					}

					break;


				case "TYPEKEY":
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is int)
					{
						if ((int)value != _cRMLogTypeBaseData.TYPEKEY)
						{
							_cRMLogTypeBaseData.SetDirty("TYPEKEY");
							_cRMLogTypeBaseData.TYPEKEY = (int)value;
							InternalOnPropertyChanged("TYPEKEY", _cRMLogTypeBaseData.TYPEKEY);
						}
						if (IsEmptyValue(value))
						{
							_cRMLogTypeBaseData.SetNull("TYPEKEY");
						}
						else
						{
							_cRMLogTypeBaseData.SetNotNull("TYPEKEY");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.Int32", System.Convert.ToString(value)));
					}

					break;
				default:
					result = base.SetDataValue(name, value);				
					break;
				
			} // end of switch statement
            
			return result;
		} // end of SetDataValue(string name, object value)


		/// <summary>
		///Sets every data field in the class to its default value
		/// </summary>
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

		#region Serialization Members


		/// <summary> 
		/// Stores the voluminous business data for this component.  This
		/// scheme is used to reduce the number of copies required and avoid
		/// expensive back end calls required when making new copies.
		/// </summary>
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		[System.Serializable]
		public class CRMLogTypeBaseData : ComponentCodeData<CRMLogTypeBaseData>, IComponentCodeData
		{

			#region custom instance fields

			public string DPCOMMENTS;
			public string DPCOMMENTS_SEARCH;
			public string DPDISPLAY;
			public int TYPEKEY;
			#endregion

			#region ComponentData Overrides

			public CRMLogTypeBaseData() : base(12)
			{
		
			}


			public override int GetColumnIndex(string name)
			{
				int retVal = -1;

				switch(name.ToUpper())
				{
					case "ADDBY": 
						retVal =  0; 
						break;

					case "ADDDTTM": 
						retVal =  1; 
						break;

					case "CODE": 
						retVal =  2; 
						break;

					case "DESCRIPT": 
						retVal =  3; 
						break;

					case "DPCOMMENTS": 
						retVal =  4; 
						break;

					case "DPCOMMENTS_SEARCH": 
						retVal =  5; 
						break;

					case "DPDISPLAY": 
						retVal =  6; 
						break;

					case "EFFDATE": 
						retVal =  7; 
						break;

					case "EXPDATE": 
						retVal =  8; 
						break;

					case "MODBY": 
						retVal =  9; 
						break;

					case "MODDTTM": 
						retVal =  10; 
						break;

					case "TYPEKEY": 
						retVal =  11; 
						break;

				} // end of switch
				return retVal;
			} // end of GetColumnIndex(string name)


			/// <summary>
			/// Copies the contents of one CRMLogTypeBaseData to another
			/// </summary>
			/// <param name="from">The CRMLogTypeBaseData to copy from</param>
			/// <param name="to">The CRMLogTypeBaseData to copy to</param>
			protected override void Copy(CRMLogTypeBaseData from, CRMLogTypeBaseData to)
			{
				to.ADDBY = from.ADDBY;
				to.ADDDTTM = from.ADDDTTM;
				to.CODE = from.CODE;
				to.DESCRIPT = from.DESCRIPT;
				to.DPCOMMENTS = from.DPCOMMENTS;
				to.DPCOMMENTS_SEARCH = from.DPCOMMENTS_SEARCH;
				to.DPDISPLAY = from.DPDISPLAY;
				to.EFFDATE = from.EFFDATE;
				to.EXPDATE = from.EXPDATE;
				to.MODBY = from.MODBY;
				to.MODDTTM = from.MODDTTM;
				to.TYPEKEY = from.TYPEKEY;
			} // end of Copy(CRMLogTypeBaseData from, CRMLogTypeBaseData to)
	
			#endregion

			#region IComponentCodeData Members

			System.DateTime IComponentCodeData.ADDDTTM
			{
				get	{ return ADDDTTM;}
				set	{ ADDDTTM = value;}
			}

			string IComponentCodeData.ADDBY
			{
				get	{ return ADDBY;}
				set	{ ADDBY = value;}
			}

			string IComponentCodeData.MODBY
			{
				get	{ return MODBY;}
				set	{ MODBY = value;}
			}

			System.DateTime IComponentCodeData.MODDTTM
			{
				get	{ return MODDTTM;}
				set	{ MODDTTM = value;}
			}

			System.DateTime IComponentCodeData.EFFDATE
			{
				get	{ return EFFDATE;}
				set	{ EFFDATE = value;}
			}

			System.DateTime IComponentCodeData.EXPDATE
			{
				get	{ return EXPDATE;}
				set	{ EXPDATE = value;}
			}

			string IComponentCodeData.CODE
			{
				get	{ return CODE;}
				set	{ CODE = value;}
			}

			string IComponentCodeData.DESCRIPT
			{
				get	{ return DESCRIPT;}
				set	{ DESCRIPT = value;}
			}
	
			#endregion
		} // end of CRMLogTypeBaseData


		#endregion
	} // end of CRMLogTypeBase
}
