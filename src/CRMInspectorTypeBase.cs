#pragma warning disable 1591

namespace Welririx.CRM
{
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using Welririx.Core;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.Core.Attributes;
	using Welririx.CRM.Common;

	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class CRMInspectorTypeBase : ComponentCode, ICRMInspectorTypeBase
	{
		#region CONSTRUCTOR

		public CRMInspectorTypeBase()
		{
			Init("CRMINSPTRTYPE", "CRMInspectorType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _cRMInspectorTypeBaseData;
			SetDefaultValues();
		}

		public CRMInspectorTypeBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			Init("CRMINSPTRTYPE", "CRMInspectorType", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _cRMInspectorTypeBaseData;
			SetDefaultValues();
		}
		#endregion

		#region DATASTORE
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class CRMInspectorTypeBaseData : ComponentCodeData<CRMInspectorTypeBaseData>, IComponentCodeData
		{
			// Constructor
			public CRMInspectorTypeBaseData() : base (8) { }

			/// <summary>
			/// Used to retrieve the index of a column's value in the DataArray
			/// </summary>
			/// <param name="name">This should be the ColumnName and case does not matter</param>
			/// <returns>integer that represents the index of the value to use in the DataArray</returns>
			public override int GetColumnIndex(string name)
			{
				int index = -1;
				switch (name.ToUpper())
				{
					case "ADDBY":
						index = 0;
						break;
					case "ADDDTTM":
						index = 1;
						break;
					case "CODE":
						index = 2;
						break;
					case "DESCRIPT":
						index = 3;
						break;
					case "EFFDATE":
						index = 4;
						break;
					case "EXPDATE":
						index = 5;
						break;
					case "MODBY":
						index = 6;
						break;
					case "MODDTTM":
						index = 7;
						break;
				}
				return index;
			}

			// Copy
			protected override void Copy(CRMInspectorTypeBaseData from, CRMInspectorTypeBaseData to)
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

			#region IComponentCodeData Members
			System.DateTime IComponentCodeData.ADDDTTM
			{
				get
				{
					return ADDDTTM;
				}
				set
				{
					ADDDTTM = value;
				}
			}
			string IComponentCodeData.ADDBY
			{
				get
				{
					return ADDBY;
				}
				set
				{
					ADDBY = value;
				}
			}
			string IComponentCodeData.MODBY
			{
				get
				{
					return MODBY;
				}
				set
				{
					MODBY = value;
				}
			}
			System.DateTime IComponentCodeData.MODDTTM
			{
				get
				{
					return MODDTTM;
				}
				set
				{
					MODDTTM = value;
				}
			}
			System.DateTime IComponentCodeData.EFFDATE
			{
				get
				{
					return EFFDATE;
				}
				set
				{
					EFFDATE = value;
				}
			}
			System.DateTime IComponentCodeData.EXPDATE
			{
				get
				{
					return EXPDATE;
				}
				set
				{
					EXPDATE = value;
				}
			}
			string IComponentCodeData.CODE
			{
				get
				{
					return CODE;
				}
				set
				{
					CODE = value;
				}
			}
			string IComponentCodeData.DESCRIPT
			{
				get
				{
					return DESCRIPT;
				}
				set
				{
					DESCRIPT = value;
				}
			}
			#endregion	// IComponentCodeData Members
		}
		#endregion //DATASTORE

		#region Component Interface

		public override bool IsEffective
		{
			get
			{
				//Start off with a simple check.  If we have an expiration date and it's prior to today then we're not effective
				//If we have an effective date that's after today we're not effective
				//Else we're effective.
				if ( ExpireDate == NullDefault.DateTimeDefault || ExpireDate.Date >= DateTime.Now.Date)
				{
					if (EffectiveDate == NullDefault.DateTimeDefault || EffectiveDate.Date <= DateTime.Now.Date)
					{
						return true;
					}
				}
				return false;
			}
		}

		public override string SystemLicense
		{
			get
			{
				return "Customer Service";
			}
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Fat)]
		public override IComponentData UnderlyingDataStore
		{
			get
			{
				return _cRMInspectorTypeBaseData;
			}
		}

		#endregion //Component Interface

		#region Check Methods
		protected override Result CheckAllRequired()
		{
			return base.CheckAllRequired();
		}

		protected override Result CheckChildrenInDatabase()
		{
			return base.CheckChildrenInDatabase();
		}
		#endregion

		#region COMPONENT CODE INTERFACE


		public override object GetDataValue(string name)
		{

			object value = null;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _cRMInspectorTypeBaseData.ADDBY;
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _cRMInspectorTypeBaseData.ADDDTTM;
					break;
				}
				case "CODE":
				{
					value = _cRMInspectorTypeBaseData.CODE;
					break;
				}
				case "DESCRIPT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _cRMInspectorTypeBaseData.DESCRIPT;
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _cRMInspectorTypeBaseData.EFFDATE;
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _cRMInspectorTypeBaseData.EXPDATE;
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _cRMInspectorTypeBaseData.MODBY;
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					value = _cRMInspectorTypeBaseData.MODDTTM;
					break;
				}
				default:
				{
					value = base.GetDataValue(name);
					break;
				}
			}
			return value;
		}

// Relationships
		
		/// <summary>
		/// Gets the relationships that this component has to other components.
		/// This function should only be called by the framework
		/// </summary>
		/// <param name="oFKRelationships">out param which will contain the foreign key relationships</param>
		/// <returns>Standard result object</returns>
		public static Result
		GetFKRelationships(
			ref RelationPool oFKRelationships)
		{
			Result rslt = Result.Success;

			return rslt;
		}

		/// <summary>
		/// Creates schema info about a particular component and returns it to the caller.
		/// </summary>
		/// <param name="oTable">This is an out parameter that will hold the schema info.</param>
		/// <returns>Standard result object</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result rslt = Result.Success;

			if (CRMInspectorTypeBase.m_SchemaTable == null)
			{
				lock (CRMInspectorTypeBase.m_SchemaTableSync)
				{
					if (CRMInspectorTypeBase.m_SchemaTable == null)
					{
						oTable = new SchemaTable();
						oTable.Name = "CRMINSPTRTYPE";
						oTable.Owner = "CRM";
						oTable.CommonID = "CRMInspectorType";
						oTable.ProductFamily = "CRM";
						oTable.HasNullRec = true;
						oTable.Moniker = "Welririx.CRM.CRMInspectorType";
						oTable.TableType = TableType.Code | TableType.ChildTable;

						SchemaColumn ADDBY = new SchemaColumn();
						ADDBY.Name="ADDBY";
						ADDBY.CommonID = "AddedBy";
						ADDBY.DataType="V";
						ADDBY.ParentObject=oTable;
						ADDBY.Length=30;
						ADDBY.UseSearchOrder=0;
						ADDBY.ShowSearchOrder=0;
						ADDBY.DefaultValue = "";
						ADDBY.HasCheckConstraint = false;
						oTable.Columns.Add("ADDBY", ADDBY);
                        
						SchemaColumn ADDDTTM = new SchemaColumn();
						ADDDTTM.Name="ADDDTTM";
						ADDDTTM.CommonID = "AddedDateTime";
						ADDDTTM.DataType="T";
						ADDDTTM.ParentObject=oTable;
						ADDDTTM.Length=0;
						ADDDTTM.UseSearchOrder=0;
						ADDDTTM.ShowSearchOrder=0;
						ADDDTTM.DefaultValue = "GETDATE()";
						ADDDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("ADDDTTM", ADDDTTM);
                        
						SchemaColumn CODE = new SchemaColumn();
						CODE.Name="CODE";
						CODE.CommonID = "Code";
						CODE.DataType="V";
						CODE.ParentObject=oTable;
						CODE.Length=10;
						CODE.UseSearchOrder=1;
						CODE.ShowSearchOrder=1;
						CODE.DefaultValue = "";
						CODE.HasCheckConstraint = false;
						CODE.Key = "PRIMARY";
						oTable.PrimaryKeyColl.Add("CODE");

						oTable.Columns.Add("CODE", CODE);
                        
						SchemaColumn DESCRIPT = new SchemaColumn();
						DESCRIPT.Name="DESCRIPT";
						DESCRIPT.CommonID = "Description";
						DESCRIPT.DataType="V";
						DESCRIPT.ParentObject=oTable;
						DESCRIPT.Length=300;
						DESCRIPT.UseSearchOrder=2;
						DESCRIPT.ShowSearchOrder=2;
						DESCRIPT.DefaultValue = "";
						DESCRIPT.HasCheckConstraint = false;
						oTable.Columns.Add("DESCRIPT", DESCRIPT);
                        
						SchemaColumn EFFDATE = new SchemaColumn();
						EFFDATE.Name="EFFDATE";
						EFFDATE.CommonID = "EffectiveDate";
						EFFDATE.DataType="T";
						EFFDATE.ParentObject=oTable;
						EFFDATE.Length=0;
						EFFDATE.UseSearchOrder=0;
						EFFDATE.ShowSearchOrder=3;
						EFFDATE.DefaultValue = "";
						EFFDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EFFDATE", EFFDATE);
                        
						SchemaColumn EXPDATE = new SchemaColumn();
						EXPDATE.Name="EXPDATE";
						EXPDATE.CommonID = "ExpireDate";
						EXPDATE.DataType="T";
						EXPDATE.ParentObject=oTable;
						EXPDATE.Length=0;
						EXPDATE.UseSearchOrder=0;
						EXPDATE.ShowSearchOrder=4;
						EXPDATE.DefaultValue = "";
						EXPDATE.HasCheckConstraint = false;
						oTable.Columns.Add("EXPDATE", EXPDATE);
                        
						SchemaColumn MODBY = new SchemaColumn();
						MODBY.Name="MODBY";
						MODBY.CommonID = "LastModifiedBy";
						MODBY.DataType="V";
						MODBY.ParentObject=oTable;
						MODBY.Length=30;
						MODBY.UseSearchOrder=0;
						MODBY.ShowSearchOrder=0;
						MODBY.DefaultValue = "";
						MODBY.HasCheckConstraint = false;
						oTable.Columns.Add("MODBY", MODBY);
                        
						SchemaColumn MODDTTM = new SchemaColumn();
						MODDTTM.Name="MODDTTM";
						MODDTTM.CommonID = "LastModifiedDateTime";
						MODDTTM.DataType="T";
						MODDTTM.ParentObject=oTable;
						MODDTTM.Length=0;
						MODDTTM.UseSearchOrder=0;
						MODDTTM.ShowSearchOrder=0;
						MODDTTM.DefaultValue = "";
						MODDTTM.HasCheckConstraint = false;
						oTable.Columns.Add("MODDTTM", MODDTTM);
                        
						m_SchemaTable = oTable;
					}
				}
			}
			oTable = m_SchemaTable;
			return rslt;
		}

		/// <summary>
		/// Returns the table name given the FKCommonID. This information is useful in identifying the relationship
		/// between child collection and the table to which they are mapped. eg. CED collection of CBS is mapped 
		/// to the table CBSCond
		/// </summary>
		/// <param name="sFKCommonID">FK CommonID of the Child collection</param>
		/// <returns>The table name that this collection maps to, null if cannot be determined</returns>
		public static string GetTableNameOfChildCollection(string sFKCommonID)
		{
			return null;
		}

		/// <summary>
		/// Creates schema info about a particular component and returns it to the caller in the form of a
		/// SchemaTable out parameter.
		/// </summary>
		/// <param name="oTable">This is an out parameter that will hold the schema info.</param>
		/// <returns>Standard result object</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result rslt = Result.Success;
			oTable = null;

			rslt = GetSchemaTable(out oTable);
			if (rslt.IsSuccess)
			{
				rslt = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return rslt;
		}


		public override Result SetDataValue(string name, object value)
		{

			Result rslt = Result.Success;
			switch (name.ToUpper())
			{
				case "ADDBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _cRMInspectorTypeBaseData.ADDBY)
						{
							_cRMInspectorTypeBaseData.SetDirty("ADDBY");
							_cRMInspectorTypeBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _cRMInspectorTypeBaseData.ADDBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_cRMInspectorTypeBaseData.SetNull("ADDBY");
						}
						else
						{
							_cRMInspectorTypeBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						rslt = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "ADDDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _cRMInspectorTypeBaseData.ADDDTTM)
						{
							_cRMInspectorTypeBaseData.SetDirty("ADDDTTM");
							_cRMInspectorTypeBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _cRMInspectorTypeBaseData.ADDDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							_cRMInspectorTypeBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_cRMInspectorTypeBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						rslt = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "CODE":
				{

					if (value is string)
					{
						if ((string)value != _cRMInspectorTypeBaseData.CODE)
						{
							_cRMInspectorTypeBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_cRMInspectorTypeBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _cRMInspectorTypeBaseData.CODE);
						}

						if (Component.IsEmptyValue(value))
						{
							_cRMInspectorTypeBaseData.SetNull("CODE");
						}
						else
						{
							_cRMInspectorTypeBaseData.SetNotNull("CODE");
						}
					}
					else
					{
						rslt = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "DESCRIPT":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _cRMInspectorTypeBaseData.DESCRIPT)
						{
							_cRMInspectorTypeBaseData.SetDirty("DESCRIPT");
							_cRMInspectorTypeBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _cRMInspectorTypeBaseData.DESCRIPT);
						}

						if (Component.IsEmptyValue(value))
						{
							_cRMInspectorTypeBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_cRMInspectorTypeBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						rslt = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "EFFDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _cRMInspectorTypeBaseData.EFFDATE)
						{
							_cRMInspectorTypeBaseData.SetDirty("EFFDATE");
							_cRMInspectorTypeBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _cRMInspectorTypeBaseData.EFFDATE);
						}

						if (Component.IsEmptyValue(value))
						{
							_cRMInspectorTypeBaseData.SetNull("EFFDATE");
						}
						else
						{
							_cRMInspectorTypeBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						rslt = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "EXPDATE":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _cRMInspectorTypeBaseData.EXPDATE)
						{
							_cRMInspectorTypeBaseData.SetDirty("EXPDATE");
							_cRMInspectorTypeBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _cRMInspectorTypeBaseData.EXPDATE);
						}

						if (Component.IsEmptyValue(value))
						{
							_cRMInspectorTypeBaseData.SetNull("EXPDATE");
						}
						else
						{
							_cRMInspectorTypeBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						rslt = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				case "MODBY":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is string)
					{
						if ((string)value != _cRMInspectorTypeBaseData.MODBY)
						{
							_cRMInspectorTypeBaseData.SetDirty("MODBY");
							_cRMInspectorTypeBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _cRMInspectorTypeBaseData.MODBY);
						}

						if (Component.IsEmptyValue(value))
						{
							_cRMInspectorTypeBaseData.SetNull("MODBY");
						}
						else
						{
							_cRMInspectorTypeBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						rslt = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}
				case "MODDTTM":
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}

					if (value is DateTime)
					{
						if ((DateTime)value != _cRMInspectorTypeBaseData.MODDTTM)
						{
							_cRMInspectorTypeBaseData.SetDirty("MODDTTM");
							_cRMInspectorTypeBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _cRMInspectorTypeBaseData.MODDTTM);
						}

						if (Component.IsEmptyValue(value))
						{
							_cRMInspectorTypeBaseData.SetNull("MODDTTM");
						}
						else
						{
							_cRMInspectorTypeBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						rslt = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}
				default:
				{
					rslt = base.SetDataValue(name, value);
					break;
				}
			}
			return rslt;
		}

		/// <summary>
		/// Sets all the values to C# default values
		/// </summary>
		public override void SetDefaultValues()
		{
			_cRMInspectorTypeBaseData.ADDBY = NullDefault.StringDefault;
			_cRMInspectorTypeBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_cRMInspectorTypeBaseData.CODE = NullDefault.StringDefault;
			_cRMInspectorTypeBaseData.DESCRIPT = NullDefault.StringDefault;
			_cRMInspectorTypeBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_cRMInspectorTypeBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_cRMInspectorTypeBaseData.MODBY = NullDefault.StringDefault;
			_cRMInspectorTypeBaseData.MODDTTM = NullDefault.DateTimeDefault;
			base.SetDefaultValues();
		}

		#endregion	//Component Code Interface

		private CRMInspectorTypeBaseData _cRMInspectorTypeBaseData = new CRMInspectorTypeBaseData();
		protected static SchemaTable m_SchemaTable;
		private static object m_SchemaTableSync = new object();
	} // End of Class CRMInspectorTypeBase

} // End of namespace
