using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CRM
{
	/// <summary>
	/// Base class for CRMArea: an area of the service territory, the rows of the code table CRM.CRMAREA.
	/// </summary>
	public abstract class CRMAreaBase : ComponentCode
	{
		#region Data

		/// <summary>
		/// Data class for CRMAreaBase: the standard columns of a code table.
		/// </summary>
		[Serializable]
		public class CRMAreaBaseData : ComponentCodeData<CRMAreaBaseData>
		{
			public CRMAreaBaseData() : base(8)
			{
			}
		}

		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		private CRMAreaBaseData _cRMAreaBaseData = new CRMAreaBaseData();

		#endregion

		#region Constructors

		public CRMAreaBase()
		{
			Init("CRMAREA", "CRMArea", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _cRMAreaBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for serialization
		/// </summary>
		public CRMAreaBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("CRMAREA", "CRMArea", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _cRMAreaBaseData;
			SetDefaultValues();
		}

		#endregion

		#region public override members

		public override string SystemLicense
		{
			get { return "Customer Service"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _cRMAreaBaseData; }
		}

		#endregion

		#region Schema

		/// <summary>
		/// Gets schema table of this class
		/// </summary>
		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			if (m_SchemaTable == null)
			{
				lock (m_SchemaTableSync)
				{
					if (m_SchemaTable == null)
						m_SchemaTable = CreateCodeSchemaTable("CRMAREA", "CRM", "CRMArea", "CRM", "Welririx.CRM.CRMArea", 10);
				}
			}
			oTable = m_SchemaTable;
			return Result.Success;
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			Result result = GetSchemaTable(out oTable);
			if (result.IsSuccess)
				result = AppendParentClassColumnsToSchema(ref oTable);
			return result;
		}

		#endregion
	}
}
