using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CRM
{
	/// <summary>
	/// Base class for CRMProject: a project service requests are charged to, the rows of the code table CRM.CRMPROJECT.
	/// </summary>
	public abstract class CRMProjectBase : ComponentCode
	{
		#region Data

		/// <summary>
		/// Data class for CRMProjectBase: the standard columns of a code table.
		/// </summary>
		[Serializable]
		public class CRMProjectBaseData : ComponentCodeData<CRMProjectBaseData>
		{
			public CRMProjectBaseData() : base(8)
			{
			}
		}

		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		private CRMProjectBaseData _cRMProjectBaseData = new CRMProjectBaseData();

		#endregion

		#region Constructors

		public CRMProjectBase()
		{
			Init("CRMPROJECT", "CRMProject", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _cRMProjectBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for serialization
		/// </summary>
		public CRMProjectBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("CRMPROJECT", "CRMProject", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _cRMProjectBaseData;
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
			get { return _cRMProjectBaseData; }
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
						m_SchemaTable = CreateCodeSchemaTable("CRMPROJECT", "CRM", "CRMProject", "CRM", "Welririx.CRM.CRMProject", 10);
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
