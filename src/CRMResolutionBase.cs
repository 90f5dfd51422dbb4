using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CRM
{
	/// <summary>
	/// Base class for CRMResolution: a way a service request was resolved, the rows of the code table CRM.CRMRESOLUTION.
	/// </summary>
	public abstract class CRMResolutionBase : ComponentCode
	{
		#region Data

		/// <summary>
		/// Data class for CRMResolutionBase: the standard columns of a code table.
		/// </summary>
		[Serializable]
		public class CRMResolutionBaseData : ComponentCodeData<CRMResolutionBaseData>
		{
			public CRMResolutionBaseData() : base(8)
			{
			}
		}

		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		private CRMResolutionBaseData _cRMResolutionBaseData = new CRMResolutionBaseData();

		#endregion

		#region Constructors

		public CRMResolutionBase()
		{
			Init("CRMRESOLUTION", "CRMResolution", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _cRMResolutionBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for serialization
		/// </summary>
		public CRMResolutionBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("CRMRESOLUTION", "CRMResolution", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _cRMResolutionBaseData;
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
			get { return _cRMResolutionBaseData; }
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
						m_SchemaTable = CreateCodeSchemaTable("CRMRESOLUTION", "CRM", "CRMResolution", "CRM", "Welririx.CRM.CRMResolution", 10);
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
