using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CRM
{
	/// <summary>
	/// Base class for CRMResponsibility: who is responsible for a service request, the rows of the code table CRM.CRMRESPONSIBILITY.
	/// </summary>
	public abstract class CRMResponsibilityBase : ComponentCode
	{
		#region Data

		/// <summary>
		/// Data class for CRMResponsibilityBase: the standard columns of a code table.
		/// </summary>
		[Serializable]
		public class CRMResponsibilityBaseData : ComponentCodeData<CRMResponsibilityBaseData>
		{
			public CRMResponsibilityBaseData() : base(8)
			{
			}
		}

		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		private CRMResponsibilityBaseData _cRMResponsibilityBaseData = new CRMResponsibilityBaseData();

		#endregion

		#region Constructors

		public CRMResponsibilityBase()
		{
			Init("CRMRESPONSIBILITY", "CRMResponsibility", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _cRMResponsibilityBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for serialization
		/// </summary>
		public CRMResponsibilityBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("CRMRESPONSIBILITY", "CRMResponsibility", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _cRMResponsibilityBaseData;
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
			get { return _cRMResponsibilityBaseData; }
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
						m_SchemaTable = CreateCodeSchemaTable("CRMRESPONSIBILITY", "CRM", "CRMResponsibility", "CRM", "Welririx.CRM.CRMResponsibility", 10);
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
