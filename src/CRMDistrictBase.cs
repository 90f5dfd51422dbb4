using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CRM
{
	/// <summary>
	/// Base class for CRMDistrict: a district of the service territory, the rows of the code table CRM.CRMDISTRICT.
	/// </summary>
	public abstract class CRMDistrictBase : ComponentCode
	{
		#region Data

		/// <summary>
		/// Data class for CRMDistrictBase: the standard columns of a code table.
		/// </summary>
		[Serializable]
		public class CRMDistrictBaseData : ComponentCodeData<CRMDistrictBaseData>
		{
			public CRMDistrictBaseData() : base(8)
			{
			}
		}

		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		private CRMDistrictBaseData _cRMDistrictBaseData = new CRMDistrictBaseData();

		#endregion

		#region Constructors

		public CRMDistrictBase()
		{
			Init("CRMDISTRICT", "CRMDistrict", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _cRMDistrictBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for serialization
		/// </summary>
		public CRMDistrictBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("CRMDISTRICT", "CRMDistrict", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _cRMDistrictBaseData;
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
			get { return _cRMDistrictBaseData; }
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
						m_SchemaTable = CreateCodeSchemaTable("CRMDISTRICT", "CRM", "CRMDistrict", "CRM", "Welririx.CRM.CRMDistrict", 10);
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
