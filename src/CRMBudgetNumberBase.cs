namespace Welririx.CRM
{
	using System;
	using System.Linq;
	using System.Security;
	using System.Security.Cryptography;
	using System.Security.Permissions;
	using System.Threading;


	using System.ComponentModel;
	using System.Runtime.Serialization;

	using System.Xml.Serialization;

	using Welririx.Core.Attributes;

	using Welririx.Core;

	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using Welririx.CRM.Common;


#region Welririx.CRM.CRMBudgetNumber

	/// <summary>
	/// Business Base class for CRMBudgetNumber
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public abstract class CRMBudgetNumberBase : Welririx.Core.ComponentCode, Welririx.CRM.ICRMBudgetNumberBase
	{

		/// <summary>
		/// The schema for this class
		/// </summary>
		protected static SchemaTable m_SchemaTable;

		/// <summary>
		/// Lock object guarding the creation of the schema table
		/// </summary>
		private static object m_SchemaTableSync = new object();

		private CRMBudgetNumberBaseData _cRMBudgetNumberBaseData = new CRMBudgetNumberBaseData();



		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		public CRMBudgetNumberBase()
		{
			base.Init("CRMBUDGET", "CRMBudgetNumber", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			base._componentCodeData = _cRMBudgetNumberBaseData;
			this.SetDefaultValues();
		}

        /// <summary>
		/// Constructor used for serialization
		/// </summary>
		public CRMBudgetNumberBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			base.Init("CRMBUDGET", "CRMBudgetNumber", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			base._componentCodeData = _cRMBudgetNumberBaseData;
			this.SetDefaultValues();
		}

		#endregion				// Constructors



		#region public override members



		#region IsEffective

		/// <summary>The IsEffective Method </summary>
		/// <remarks>The method will check the dates of component and return false if the component has expired or not effective yet</remarks>
		public override bool IsEffective
		{
			get
			{
				if ((this.ExpireDate == Welririx.Core.Business.NullDefault.DateTimeDefault || this.ExpireDate.Date >= DateTime.Now.Date) &&
					(this.EffectiveDate == Welririx.Core.Business.NullDefault.DateTimeDefault || this.EffectiveDate.Date <= DateTime.Now.Date))
					return true;

				return false;
			}
		}

		#endregion


		/// <summary>
		/// Returns the name of the application license required for this component type to be successfully used
		/// </summary>
		/// <value>The name of the application license.</value>
		public override string SystemLicense
		{
			get { return "Customer Service"; }
		}

		#endregion



		#region public members



		#region UnderlyingDataStore

		/// <summary>
		/// The underlying data store (the MemberData class) that instances
		/// of this class use. Think of this as a black box that contains
		/// all of the goodies that we're interested in.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override Welririx.Core.Business.IComponentData UnderlyingDataStore
		{
			get
			{
				return _cRMBudgetNumberBaseData;
			}
		}

		#endregion

		#endregion



		#region protected override members



		#region CheckAllRequired

		/// <summary>
		/// Checks all the required columns
		/// </summary>
		protected override Result  CheckAllRequired()
		{
			return base.CheckAllRequired();
		}

		#endregion



		#region CheckChildrenInDatabase

		/// <summary>
		/// Checks whether the Children of this parent exist in the database
		/// This method is recursive and checks the entire object tree
		/// </summary>
		protected override Result  CheckChildrenInDatabase()
		{
			return base.CheckChildrenInDatabase();
		}

		#endregion

		#endregion



		#region public override members



		#region GetDataValue

		/// <summary>
		/// Gets the value of a property.
		/// </summary>
		/// <remarks>
		/// The caller must know the type of the property and convert/unbox the
		/// returned value accordingly.
		/// </remarks>
		public override Object GetDataValue(String name)
		{
			Object oReturn = null;

			switch (name.ToUpper())
			{
				case "ADDBY" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _cRMBudgetNumberBaseData.ADDBY;
					break;
				}

				case "ADDDTTM" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _cRMBudgetNumberBaseData.ADDDTTM;
					break;
				}

				case "CODE" :
				{
					oReturn = _cRMBudgetNumberBaseData.CODE;
					break;
				}

				case "DESCRIPT" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _cRMBudgetNumberBaseData.DESCRIPT;
					break;
				}

				case "EFFDATE" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _cRMBudgetNumberBaseData.EFFDATE;
					break;
				}

				case "EXPDATE" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _cRMBudgetNumberBaseData.EXPDATE;
					break;
				}

				case "MODBY" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _cRMBudgetNumberBaseData.MODBY;
					break;
				}

				case "MODDTTM" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					oReturn = _cRMBudgetNumberBaseData.MODDTTM;
					break;
				}

				default:
				{
					oReturn = base.GetDataValue(name);
					break;
				}
			}
			return oReturn;
		}

		#endregion

		#endregion



		#region public static members

		#region GetFKRelationships

		/// <summary>
		/// Gets foreign key relationships of this class
		/// </summary>
		public static Result GetFKRelationships(ref Welririx.Core.Data.RelationPool oFKRelationships)
		{
			return Result.Success;
		}

		#endregion


		#region GetSchemaTable

		/// <summary>
		/// Gets schema table of this class
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;

			if (m_SchemaTable == null) 
			{
				lock (m_SchemaTableSync) 
				{
					if (m_SchemaTable == null) 
					{
						// Get schema object for this class
						oTable = new Welririx.Core.Data.SchemaTable();

						// Set table properties
						oTable.Name="CRMBUDGET";
						oTable.Owner="CRM";
						oTable.CommonID="CRMBudgetNumber";
						oTable.ProductFamily="CRM";
						oTable.HasNullRec=true;
						oTable.Moniker="Welririx.CRM.CRMBudgetNumber";
						oTable.TableType=Welririx.Core.Data.TableType.ComponentTable;

						// Create new column
						SchemaColumn  oColAddedby;

						// Get a reference to the column
						oColAddedby = new Welririx.Core.Data.SchemaColumn();

						// Set column properties
						oColAddedby.Name="ADDBY";
						oColAddedby.CommonID="AddedBy";
						oColAddedby.DataType="V";
						oColAddedby.ParentObject=oTable;
						oColAddedby.Length=30;
						oColAddedby.UseSearchOrder=0;
						oColAddedby.ShowSearchOrder=0;
						oColAddedby.DefaultValue="";
						oColAddedby.HasCheckConstraint=false;

						// Add column to the collection
						oTable.Columns.Add("ADDBY", oColAddedby);

						// Create new column
						SchemaColumn  oColAddeddttm;

						// Get a reference to the column
						oColAddeddttm = new Welririx.Core.Data.SchemaColumn();

						// Set column properties
						oColAddeddttm.Name="ADDDTTM";
						oColAddeddttm.CommonID="AddedDateTime";
						oColAddeddttm.DataType="T";
						oColAddeddttm.ParentObject=oTable;
						oColAddeddttm.Length=0;
						oColAddeddttm.UseSearchOrder=0;
						oColAddeddttm.ShowSearchOrder=0;
						oColAddeddttm.DefaultValue="GETDATE()";
						oColAddeddttm.HasCheckConstraint=false;

						// Add column to the collection
						oTable.Columns.Add("ADDDTTM", oColAddeddttm);

						// Create new column
						SchemaColumn  oColCode;

						// Get a reference to the column
						oColCode = new Welririx.Core.Data.SchemaColumn();

						// Set column properties
						oColCode.Name="CODE";
						oColCode.CommonID="Code";
						oColCode.DataType="V";
						oColCode.ParentObject=oTable;
						oColCode.Length=24;
						oColCode.UseSearchOrder=1;
						oColCode.ShowSearchOrder=1;
						oColCode.DefaultValue="";
						oColCode.HasCheckConstraint=false;
						oColCode.Key="PRIMARY";

						// Add column to the collection
						oTable.PrimaryKeyColl.Add("CODE");
						oTable.Columns.Add("CODE", oColCode);

						// Create new column
						SchemaColumn  oColDescript;

						// Get a reference to the column
						oColDescript = new Welririx.Core.Data.SchemaColumn();

						// Set column properties
						oColDescript.Name="DESCRIPT";
						oColDescript.CommonID="Description";
						oColDescript.DataType="V";
						oColDescript.ParentObject=oTable;
						oColDescript.Length=300;
						oColDescript.UseSearchOrder=2;
						oColDescript.ShowSearchOrder=2;
						oColDescript.DefaultValue="";
						oColDescript.HasCheckConstraint=false;

						// Add column to the collection
						oTable.Columns.Add("DESCRIPT", oColDescript);

						// Create new column
						SchemaColumn  oColEffectivedate;

						// Get a reference to the column
						oColEffectivedate = new Welririx.Core.Data.SchemaColumn();

						// Set column properties
						oColEffectivedate.Name="EFFDATE";
						oColEffectivedate.CommonID="EffectiveDate";
						oColEffectivedate.DataType="T";
						oColEffectivedate.ParentObject=oTable;
						oColEffectivedate.Length=0;
						oColEffectivedate.UseSearchOrder=0;
						oColEffectivedate.ShowSearchOrder=3;
						oColEffectivedate.DefaultValue="";
						oColEffectivedate.HasCheckConstraint=false;

						// Add column to the collection
						oTable.Columns.Add("EFFDATE", oColEffectivedate);

						// Create new column
						SchemaColumn  oColExpiredate;

						// Get a reference to the column
						oColExpiredate = new Welririx.Core.Data.SchemaColumn();

						// Set column properties
						oColExpiredate.Name="EXPDATE";
						oColExpiredate.CommonID="ExpireDate";
						oColExpiredate.DataType="T";
						oColExpiredate.ParentObject=oTable;
						oColExpiredate.Length=0;
						oColExpiredate.UseSearchOrder=0;
						oColExpiredate.ShowSearchOrder=4;
						oColExpiredate.DefaultValue="";
						oColExpiredate.HasCheckConstraint=false;

						// Add column to the collection
						oTable.Columns.Add("EXPDATE", oColExpiredate);

						// Create new column
						SchemaColumn  oColModby;

						// Get a reference to the column
						oColModby = new Welririx.Core.Data.SchemaColumn();

						// Set column properties
						oColModby.Name="MODBY";
						oColModby.CommonID="LastModifiedBy";
						oColModby.DataType="V";
						oColModby.ParentObject=oTable;
						oColModby.Length=30;
						oColModby.UseSearchOrder=0;
						oColModby.ShowSearchOrder=0;
						oColModby.DefaultValue="";
						oColModby.HasCheckConstraint=false;

						// Add column to the collection
						oTable.Columns.Add("MODBY", oColModby);

						// Create new column
						SchemaColumn  oColModdttm;

						// Get a reference to the column
						oColModdttm = new Welririx.Core.Data.SchemaColumn();

						// Set column properties
						oColModdttm.Name="MODDTTM";
						oColModdttm.CommonID="LastModifiedDateTime";
						oColModdttm.DataType="T";
						oColModdttm.ParentObject=oTable;
						oColModdttm.Length=0;
						oColModdttm.UseSearchOrder=0;
						oColModdttm.ShowSearchOrder=0;
						oColModdttm.DefaultValue="";
						oColModdttm.HasCheckConstraint=false;

						// Add column to the collection
						oTable.Columns.Add("MODDTTM", oColModdttm);

						m_SchemaTable = oTable;
					}
				}
			}

			oTable = m_SchemaTable;
			return result;
		}

		#endregion



		#region static GetTableNameOfChildCollection

		/// <summary>
		/// Returns the table name that the specified child collection is made up of.
		/// There is an implicit relationship between columns in the parent 
		/// Component table and the child table. This method will return the table name
		/// whose columns form the relationship.
		/// </summary>
		/// <param name="sFKCommonID">The common ID of the FK defined in the Services file</param>
		/// <returns>The name of the Component Table. Or Null if the child collection 
		/// does not exist.</returns>
		public static String GetTableNameOfChildCollection(String sFKCommonID)
		{
			switch (sFKCommonID)
			{
				default :
					return null;
			}
		}

		#endregion

		#endregion



		#region protected override members



		#region GetTheSchemaTable

		/// <summary>
		/// Gets the schema table for this component
		/// </summary>
		/// <remarks>
		/// This method should be used in derived classes to get the schema
		/// table object
		/// </remarks>
		/// <param name="oTable">SchemaTable object</param>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = Result.Success;
			oTable = null;
			result = CRMBudgetNumberBase.GetSchemaTable(out oTable);

			if (result.IsSuccess)
			{
				// Append the parent component columns
				result = this.AppendParentClassColumnsToSchema(ref oTable);
			}

			return result;
		}

		#endregion

		#endregion



		#region public override members



		#region SetDataValue

		/// <summary>
		/// Sets the value of a property.
		/// </summary>
		/// <remarks>
		/// The caller must know the type of the property
		/// </remarks>
		public override Result SetDataValue(String name, Object value)
		{
			Result result = Result.Success;

			switch (name.ToUpper())
			{
				case "ADDBY" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _cRMBudgetNumberBaseData.ADDBY)
						{
							_cRMBudgetNumberBaseData.SetDirty("ADDBY");
						 _cRMBudgetNumberBaseData.ADDBY = (string)value;
							InternalOnPropertyChanged("ADDBY", _cRMBudgetNumberBaseData.ADDBY);
						}
						if (IsEmptyValue(value))
						{
							_cRMBudgetNumberBaseData.SetNull("ADDBY");
						}
						else
						{
							_cRMBudgetNumberBaseData.SetNotNull("ADDBY");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}

				case "ADDDTTM" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _cRMBudgetNumberBaseData.ADDDTTM)
						{
							_cRMBudgetNumberBaseData.SetDirty("ADDDTTM");
						 _cRMBudgetNumberBaseData.ADDDTTM = (DateTime)value;
							InternalOnPropertyChanged("ADDDTTM", _cRMBudgetNumberBaseData.ADDDTTM);
						}
						if (IsEmptyValue(value))
						{
							_cRMBudgetNumberBaseData.SetNull("ADDDTTM");
						}
						else
						{
							_cRMBudgetNumberBaseData.SetNotNull("ADDDTTM");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}

				case "CODE" :
				{
					if (value is string)
					{
						if ((string)value != _cRMBudgetNumberBaseData.CODE)
						{
							_cRMBudgetNumberBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
						 _cRMBudgetNumberBaseData.CODE = (string)value;
							NotifyParent();
							InternalOnPropertyChanged("CODE", _cRMBudgetNumberBaseData.CODE);
						}
						if (IsEmptyValue(value))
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
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}

				case "DESCRIPT" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _cRMBudgetNumberBaseData.DESCRIPT)
						{
							_cRMBudgetNumberBaseData.SetDirty("DESCRIPT");
						 _cRMBudgetNumberBaseData.DESCRIPT = (string)value;
							InternalOnPropertyChanged("DESCRIPT", _cRMBudgetNumberBaseData.DESCRIPT);
						}
						if (IsEmptyValue(value))
						{
							_cRMBudgetNumberBaseData.SetNull("DESCRIPT");
						}
						else
						{
							_cRMBudgetNumberBaseData.SetNotNull("DESCRIPT");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}

				case "EFFDATE" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _cRMBudgetNumberBaseData.EFFDATE)
						{
							_cRMBudgetNumberBaseData.SetDirty("EFFDATE");
						 _cRMBudgetNumberBaseData.EFFDATE = (DateTime)value;
							InternalOnPropertyChanged("EFFDATE", _cRMBudgetNumberBaseData.EFFDATE);
						}
						if (IsEmptyValue(value))
						{
							_cRMBudgetNumberBaseData.SetNull("EFFDATE");
						}
						else
						{
							_cRMBudgetNumberBaseData.SetNotNull("EFFDATE");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}

				case "EXPDATE" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _cRMBudgetNumberBaseData.EXPDATE)
						{
							_cRMBudgetNumberBaseData.SetDirty("EXPDATE");
						 _cRMBudgetNumberBaseData.EXPDATE = (DateTime)value;
							InternalOnPropertyChanged("EXPDATE", _cRMBudgetNumberBaseData.EXPDATE);
						}
						if (IsEmptyValue(value))
						{
							_cRMBudgetNumberBaseData.SetNull("EXPDATE");
						}
						else
						{
							_cRMBudgetNumberBaseData.SetNotNull("EXPDATE");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}

				case "MODBY" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is string)
					{
						if ((string)value != _cRMBudgetNumberBaseData.MODBY)
						{
							_cRMBudgetNumberBaseData.SetDirty("MODBY");
						 _cRMBudgetNumberBaseData.MODBY = (string)value;
							InternalOnPropertyChanged("MODBY", _cRMBudgetNumberBaseData.MODBY);
						}
						if (IsEmptyValue(value))
						{
							_cRMBudgetNumberBaseData.SetNull("MODBY");
						}
						else
						{
							_cRMBudgetNumberBaseData.SetNotNull("MODBY");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;
				}

				case "MODDTTM" :
				{
					if (CanAutoLoad(name))
					{
						LoadByKey();
					}
					if (value is DateTime)
					{
						if ((DateTime)value != _cRMBudgetNumberBaseData.MODDTTM)
						{
							_cRMBudgetNumberBaseData.SetDirty("MODDTTM");
						 _cRMBudgetNumberBaseData.MODDTTM = (DateTime)value;
							InternalOnPropertyChanged("MODDTTM", _cRMBudgetNumberBaseData.MODDTTM);
						}
						if (IsEmptyValue(value))
						{
							_cRMBudgetNumberBaseData.SetNull("MODDTTM");
						}
						else
						{
							_cRMBudgetNumberBaseData.SetNotNull("MODDTTM");
						}
					}
					else
					{
						result = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.DateTime", Convert.ToString(value)));
					}
					break;
				}

				default:
				{
					result = base.SetDataValue(name, value);
					break;
				}
			}
			return result;
		}

		#endregion

		#endregion



		#region SetDefaultValues

		/// <summary>
		/// Sets default values of the class
		/// </summary>
		public override void SetDefaultValues()
		{
			_cRMBudgetNumberBaseData.ADDBY = NullDefault.StringDefault;
			_cRMBudgetNumberBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_cRMBudgetNumberBaseData.CODE = NullDefault.StringDefault;
			_cRMBudgetNumberBaseData.DESCRIPT = NullDefault.StringDefault;
			_cRMBudgetNumberBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_cRMBudgetNumberBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_cRMBudgetNumberBaseData.MODBY = NullDefault.StringDefault;
			_cRMBudgetNumberBaseData.MODDTTM = NullDefault.DateTimeDefault;

			base.SetDefaultValues();
			
		}

		#endregion



		#region CRMBudgetNumberBaseData

		/// <summary>
		/// Data class for CRMBudgetNumberBase
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
		public class CRMBudgetNumberBaseData : Welririx.Core.ComponentCode.ComponentCodeData<CRMBudgetNumberBaseData> , Welririx.Core.ComponentCode.IComponentCodeData
		{
			#region constructor
			/// <summary>
			/// Public default constructor use in deserialization too
			/// </summary>
			public CRMBudgetNumberBaseData() : base(8)
			{

			}

			#endregion // constructor
			
			#region GetColumnIndex
			/// <summary>
			/// This method returns Current Properyt's associated index value
			/// </summary>
			/// <param name="name">string representing property name</param>
			/// <returns>Column Index</returns>
			public override int GetColumnIndex(string name) 
			{
				int index = -1;

				switch(name.ToUpper())
				{
					case "ADDBY" :
					{
						index = 0;
						break;
					}

					case "ADDDTTM" :
					{
						index = 1;
						break;
					}

					case "CODE" :
					{
						index = 2;
						break;
					}

					case "DESCRIPT" :
					{
						index = 3;
						break;
					}

					case "EFFDATE" :
					{
						index = 4;
						break;
					}

					case "EXPDATE" :
					{
						index = 5;
						break;
					}

					case "MODBY" :
					{
						index = 6;
						break;
					}

					case "MODDTTM" :
					{
						index = 7;
						break;
					}

				}
				return index;
			}
			#endregion // GetColumnIndex


			#region Copy
			/// <summary>
			/// Copies internal values from one object to another.
			/// </summary>
			/// <param name="from">The object to be copied from.</param>
			/// <param name="to">The object to be copied to.</param>
			protected override void Copy(CRMBudgetNumberBaseData from, CRMBudgetNumberBaseData to)
			{
				to.ADDBY=from.ADDBY;
				to.ADDDTTM=from.ADDDTTM;
				to.CODE=from.CODE;
				to.DESCRIPT=from.DESCRIPT;
				to.EFFDATE=from.EFFDATE;
				to.EXPDATE=from.EXPDATE;
				to.MODBY=from.MODBY;
				to.MODDTTM=from.MODDTTM;
			}
			#endregion // Copy

			#region IComponentCodeData Members

			DateTime IComponentCodeData.ADDDTTM 
			{ 
				get 
				{
					return base.ADDDTTM;
				} 
				set 
				{
					base.ADDDTTM = value;
				}
			}

			string IComponentCodeData.ADDBY 
			{ 
				get 
				{
					return base.ADDBY;
				} 
				set 
				{
					base.ADDBY = value;
				}
			}
			
			string IComponentCodeData.MODBY 
			{ 
				get 
				{
					return base.MODBY;
				} 
				set 
				{
					base.MODBY = value;
				}
			}

			DateTime IComponentCodeData.MODDTTM 
			{ 
				get 
				{
					return base.MODDTTM;
				} 
				set 
				{
					base.MODDTTM = value;
				}
			}

			DateTime IComponentCodeData.EFFDATE 
			{ 
				get 
				{
					return base.EFFDATE;
				} 
				set 
				{
					base.EFFDATE = value;
				}
			}

			DateTime IComponentCodeData.EXPDATE 
			{ 
				get 
				{
					return base.EXPDATE;
				} 
				set 
				{
					base.EXPDATE = value;
				}
			}

			string IComponentCodeData.CODE 
			{ 
				get 
				{
					return base.CODE;
				} 
				set 
				{
					base.CODE = value;
				}
			}

			string IComponentCodeData.DESCRIPT 
			{ 
				get 
				{
					return base.DESCRIPT;
				} 
				set 
				{
					base.DESCRIPT = value;
				}
			}
			#endregion
		}

		#endregion
	}

#endregion
}
