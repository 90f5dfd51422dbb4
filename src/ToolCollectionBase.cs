using System;
using System.ComponentModel;
using System.Runtime.Serialization;

using Welririx.Core;
using Welririx.Core.Data;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.CRM.Common;

namespace Welririx.CRM
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ToolCollectionBase : ComponentCodeCollection, IToolCollectionBase, IComponentCodeCollection
	{

		#region Private Data

		/// <summary>
		/// The structure to hold all data for this component.
		/// </summary>
        private ToolBase.ToolBaseData _toolBaseData = new ToolBase.ToolBaseData();

		#endregion

		#region Constructor, Destructor, Init

		/// <summary>
		/// Default Constructor.
		/// </summary>
		public ToolCollectionBase() : base()
		{
			m_sTableName = "CRMTOOL";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
		
			SetDefaultValues();
		}

		/// <summary> 
		/// Deserialization constructor for ToolCollectionBase. 
		/// </summary> 
		public ToolCollectionBase(SerializationInfo info, StreamingContext context)
            : base(info, context)
		{
			m_sTableName = "CRMTOOL";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));

			SetDefaultValues();
		}
		#endregion

		#region Accessors and Mutators
		/// <summary>
		/// Gets the child Moniker
		/// </summary>
		/// <value>String value representing the Moniker</value>
		protected override string ChildMoniker
		{ 
			get { return "Welririx.CRM.Tool"; } 
		}

		/// <summary>
		/// Gets or sets the value for CODE.  Constitutes the primary key for this object.
		/// </summary>
		public virtual string Code
		{
			get { return _toolBaseData.CODE; }

			set
			{
				bool bSetModified = false;
				bool bGenerateEvent = false;
				if (_toolBaseData.CODE != value)
				{
					_toolBaseData.SetDirty("CODE");
					bGenerateEvent = true;
					IsValid = false;
					IsLoaded = false;
					bSetModified = true;
				}
				if (IsEmptyValue(value))
				{
					_toolBaseData.SetNull("CODE");
					_toolBaseData.CODE = NullDefault.StringDefault;
				}
				else
				{
					_toolBaseData.SetNotNull("CODE");
					_toolBaseData.CODE = value;
				}
				//If something has happened; mark the business object as modified
				if (bSetModified)
				{
					NotifyParent();
				}
				//If something has happened; generate an event
				if (bGenerateEvent)
				{
					InternalOnPropertyChanged("CODE", _toolBaseData.CODE);
				}
			}
		}
		/// <summary>
		/// Gets or sets the value for USGUNIT.  Identifies the standard unit used this tool (i.e. each, days, hours).
		/// </summary>
		public virtual string UsageUnit
		{
			get
			{
				if(CanAutoLoad("USGUNIT"))
					LoadByKey();
				return _toolBaseData.USGUNIT; 
			}

			set
			{ 
				if(CanAutoLoad("USGUNIT"))
					LoadByKey();
				bool bSetModified = false;
				if(_toolBaseData.USGUNIT != value)
				{
					_toolBaseData.SetDirty("USGUNIT");
					bSetModified = true;
				}
				if(IsEmptyValue(value))
				{
					_toolBaseData.SetNull("USGUNIT");
					_toolBaseData.USGUNIT = NullDefault.StringDefault;
				}
				else
				{
					_toolBaseData.SetNotNull("USGUNIT");
					_toolBaseData.USGUNIT = value;
				}
				//If something has happened; generate an event
				if(bSetModified)
				{
					InternalOnPropertyChanged("USGUNIT", _toolBaseData.USGUNIT);
				}
			}
		}

		/// <summary>
		/// Gets the system license area this component belongs to.
		/// </summary>
		public override string SystemLicense
		{
			get { return "Customer Service"; }
		}

		/// <summary>
		/// Gets the structure containing all data for this component.
		/// This property is intended only for internal use.
		/// </summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.FrameworkOnly)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _toolBaseData; }
		}

		#endregion
		
		#region Public Component Methods

		/// <summary>
		/// Returns a object for the type of the field when reflection
		/// can't be used (ie: compact framework).  This method should be
		/// identical in all respects to the GetValue method, unless reflection
		/// is used to retrieve the field instead of direct access.
		/// </summary>
		/// <param name="name">The name of the field to retrieve.</param>
		/// <returns>an object for the type of the field</returns>
		public override object GetDataValue(string name)
		{
			Object tempValue = null;

			// Creation of variable added to avoid CheckStyle warnings about >1 return statements in a method
			switch (name.ToUpper())
			{
				case "CODE":
					tempValue = _toolBaseData.CODE;
                    break;

				case "USGUNIT":
					if(CanAutoLoad(name))
						LoadByKey();
					tempValue = _toolBaseData.USGUNIT;
                    break;

				// The field was not found in this class, so pass it to the base class for resolution
				default:
					tempValue = base.GetDataValue(name);
					break;
			}

            return tempValue;
		}

		/// <summary>
		/// Static method to return the schema table.
		/// </summary>
		/// <returns>Result</returns>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ToolBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Returns the schema table for this component.
		/// </summary>
		/// <returns>Result</returns>
		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ToolBase.GetSchemaTable(out oTable);
		}

		/// <summary>
		/// Sets the value of a field when reflection can't be used (ie: 
		/// compact framework).  This method should be identical in all
		/// respects to the SetValue method, unless reflection is used to
		/// set the field instead of direct access.
		/// </summary>
		/// <param name="name">The name of the field</param>
		/// <param name="value">The value to set the field to</param>
		public override Result SetDataValue(string name, object value)
		{
			Result oResult = Result.Success;
			switch (name.ToUpper())
			{
				case "CODE":
					if (value is String)
					{
						if ((string)value != _toolBaseData.CODE)
						{
							_toolBaseData.SetDirty("CODE");
							IsValid = false;
							IsLoaded = false;
							_toolBaseData.CODE = (String) value;
							// Notify the parent that we've been modified
							NotifyParent();
							InternalOnPropertyChanged("CODE", _toolBaseData.CODE);
						}
						if(IsEmptyValue(value))
							_toolBaseData.SetNull("CODE");
						else
							_toolBaseData.SetNotNull("CODE");
					}
					else
					{
						oResult = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				case "USGUNIT":
					if(CanAutoLoad(name))
						LoadByKey();
					if (value is String)
					{
						if ((string)value != _toolBaseData.USGUNIT)
						{
							_toolBaseData.SetDirty("USGUNIT");
							_toolBaseData.USGUNIT = (String) value;
						
						InternalOnPropertyChanged("USGUNIT", _toolBaseData.USGUNIT);
						}
						if(IsEmptyValue(value))
							_toolBaseData.SetNull("USGUNIT");
						else
							_toolBaseData.SetNotNull("USGUNIT");
					}
					else
					{
						oResult = new Result(Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString("Component_ErrorInvalidValue", name, "System.String", Convert.ToString(value)));
					}
					break;

				// The field was not found in this class, so pass it to the base class for resolution
				default:
					oResult = base.SetDataValue(name, value);
					break;
			}
			return oResult;
		}
		/// <summary>
		/// Sets default values (from DBSchema) for all attributes in this class.  Derived classes
		/// can override this method should default values other than the DB schema
		/// are required.
		/// </summary>
		public override void SetDefaultValues()
		{
			// Setup default values first.  This prevents us from overwriting values that have been
			//	set in the constructor.

			//Default Values
			_toolBaseData.ADDBY = NullDefault.StringDefault;
			_toolBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_toolBaseData.CODE = NullDefault.StringDefault;
			_toolBaseData.DESCRIPT = NullDefault.StringDefault;
			_toolBaseData.EFFDATE = NullDefault.DateTimeDefault;
			_toolBaseData.EXPDATE = NullDefault.DateTimeDefault;
			_toolBaseData.MODBY = NullDefault.StringDefault;
			_toolBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_toolBaseData.RATE = NullDefault.DecimalDefault;
			_toolBaseData.USGUNIT = NullDefault.StringDefault;

			//DBSchema Defaults
			base.SetDefaultValues();
		}
		
		#endregion

	}
}
