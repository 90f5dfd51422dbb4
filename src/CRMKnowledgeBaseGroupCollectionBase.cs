using System;
using System.CodeDom.Compiler;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Attributes;
using Welririx.Core.Data;

using Welririx.CRM.Common;

using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Welririx.CRM
{
[GeneratedCode("Component Code Generator Rev 8.4.0.0","8.4.0.0")]
	public class CRMKnowledgeBaseGroupCollectionBase : ComponentCodeCollection, ICRMKnowledgeBaseGroupCollectionBase
	{
		// Begin Implementation of Constructors {{{

		#region CTors

		private CRMKnowledgeBaseGroupBase.CRMKnowledgeBaseGroupBaseData _cRMKnowledgeBaseGroupBaseData = new CRMKnowledgeBaseGroupBase.CRMKnowledgeBaseGroupBaseData ();

					/// <summary>CTor.</summary>
		public CRMKnowledgeBaseGroupCollectionBase () : base ()
		{
			m_sTableName = "CRMKBGROUP";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			SetDefaultValues ();
		}

		/// <summary>Serialization CTor.</summary>
		public CRMKnowledgeBaseGroupCollectionBase (SerializationInfo info, StreamingContext context) : base (info, context)
		{
			m_sTableName = "CRMKBGROUP";
			KeyColumns.Add(new DBRef(m_sTableName, "CODE"));
			
			SetDefaultValues ();
		}
		#endregion  // End Implementation of Constructors

		// Begin Implementation of Virtual methods {{{

		#region Virtual methods

		/// <summary>To return associated ChildMoniker to have a child component.</summary>
		/// <returns>Moniker of Child associated to this component collection.</returns>
		protected override string ChildMoniker
		{
			get
			{
				return "Welririx.CRM.CRMKnowledgeBaseGroup";
			}
		}

		#endregion //End Implementation of Virtual methods

		// Begin Implementation of Properties {{{

		#region Properties

		/// <summary>Get and set Code.</summary>
		public virtual string Code
		{
			get
			{
			return	_cRMKnowledgeBaseGroupBaseData.CODE;
			}
			set
			{
				bool notifyParent = false;
				bool notifyProperty = false;


				if (_cRMKnowledgeBaseGroupBaseData.CODE != value)
				{
					_cRMKnowledgeBaseGroupBaseData.SetDirty("CODE");
					notifyProperty = true;
					IsValid = false;
					IsLoaded = false;
					notifyParent = true;
				}

				if (Welririx.Core.Business.Component.IsEmptyValue(value))
				{
					_cRMKnowledgeBaseGroupBaseData.SetNull ("CODE");
					_cRMKnowledgeBaseGroupBaseData.CODE  = Welririx.Core.Business.NullDefault.StringDefault;
				}
				else
				{
					_cRMKnowledgeBaseGroupBaseData.SetNotNull ("CODE");
				_cRMKnowledgeBaseGroupBaseData.CODE = value;
				}

				if (notifyParent)
					NotifyParent ();

				if (notifyProperty)
				{
					InternalOnPropertyChanged ("CODE", _cRMKnowledgeBaseGroupBaseData.CODE);
				}

			}
		}

		/// <summary>Gets the License needed to use this component.</summary>
		/// <value>This property is a human readable localizable string that contains the license a user has to have in order to use this component.</value>		
		public override string SystemLicense
		{
			get
			{
				return "Customer Service";
			}
		}

		/// <summary>Overridden to get the flattened datastore</summary>
		[ClientVisibility(ClientVisibility.VisibilityLevel.Framework)]
		public override IComponentData UnderlyingDataStore
		{
			get 
			{
				return _cRMKnowledgeBaseGroupBaseData;
			}
		}

		#endregion


		#region Public and static methods

		/// <summary>Will return a value in the datastore for a given name.</summary>
		/// <param name="name">The name of the properties that holds the data.</param>
		/// <returns>The requested value.</returns>
		public override object GetDataValue (string name)
		{
			object retVal = null;

		 switch (name.ToUpper())
			{
			case "CODE":
				retVal = _cRMKnowledgeBaseGroupBaseData.CODE;
				break;
			default:
				retVal = base.GetDataValue (name);
				break;
			}
	
			return retVal;
		}

		/// <summary>Should return the list of information for each column (Db field) of the CRMKnowledgeBaseGroupCollection</summary>
		/// <param name="oTable">The table's schema.</param>
		/// <returns>The outcome.</returns>
		public static Result GetSchemaTable (out SchemaTable oTable)
		{
		return CRMKnowledgeBaseGroupBase.GetSchemaTable (out oTable);
		}
		/// <summary>Should return the list of information for each column (Db field) of the CRMKnowledgeBaseGroupCollection</summary>
		/// <param name="oTable">The table's schema.</param>
		/// <returns>The outcome.</returns>
		protected override Result GetTheSchemaTable (out SchemaTable oTable)
		{
		oTable = null;
		return CRMKnowledgeBaseGroupBase.GetSchemaTable (out oTable);
		}

		/// <summary>Will set a value in the datastore for a given name.</summary>
		/// <param name="name">The name of the properties that holds the data.</param>
		/// <param name="value">The new value.</param>
		/// <returns>The outcome.</returns>
		public override Result SetDataValue (string name, object value)
		{
			Result result = Welririx.Core.Result.Success;
			switch (name.ToUpper())
			{
			case "CODE":
				if (value is String)
				{
					if ((string)value != _cRMKnowledgeBaseGroupBaseData.CODE)
					{
						_cRMKnowledgeBaseGroupBaseData.SetDirty ("CODE");
						IsValid = false;
						IsLoaded = false;
						_cRMKnowledgeBaseGroupBaseData.CODE = (string)value;
						NotifyParent ();
					InternalOnPropertyChanged ("CODE", _cRMKnowledgeBaseGroupBaseData.CODE);
					}
					if (Welririx.Core.Business.Component.IsEmptyValue(value))
					{
						_cRMKnowledgeBaseGroupBaseData.SetNull ("CODE");
					}
					else
					{
						_cRMKnowledgeBaseGroupBaseData.SetNotNull ("CODE");
					}
				}
				else
				{
					result = new Result (Guids.Components.InvalidPropertyValue, ResultSeverity.Error, LoadLocalString(Guids.LocalMessages.InvalidPropertyValueLong, name, "System.String", Convert.ToString(value)));
				}
				break;
			default:
				result = base.SetDataValue (name, value);
				break;
			}
			return result;
		}
		/// <summary>Sets the CRMKnowledgeBaseGroupCollection default values defined in the Logical Object Definition.</summary>
		public override void SetDefaultValues ()
		{
			_cRMKnowledgeBaseGroupBaseData.ADDBY  = NullDefault.StringDefault;
			_cRMKnowledgeBaseGroupBaseData.ADDDTTM  = NullDefault.DateTimeDefault;
			_cRMKnowledgeBaseGroupBaseData.CODE  = NullDefault.StringDefault;
			_cRMKnowledgeBaseGroupBaseData.DESCRIPT  = NullDefault.StringDefault;
			_cRMKnowledgeBaseGroupBaseData.EFFDATE  = NullDefault.DateTimeDefault;
			_cRMKnowledgeBaseGroupBaseData.EXPDATE  = NullDefault.DateTimeDefault;
			_cRMKnowledgeBaseGroupBaseData.MODBY  = NullDefault.StringDefault;
			_cRMKnowledgeBaseGroupBaseData.MODDTTM  = NullDefault.DateTimeDefault;

		base.SetDefaultValues ();
		}
		#endregion // Public and static methods
	}
}
