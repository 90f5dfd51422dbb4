using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.WorkManagement
{
	/// <summary>
	/// A unit of measure (each, hours, days…): an entry of the code table WorkManagement.UNITOFMEASURE,
	/// used as the usage unit of the CRM tools and extra items.
	/// </summary>
	[Serializable]
	public class UnitOfMeasure : ComponentCode, IUnitOfMeasure
	{
		#region Data

		/// <summary>
		/// Data class for UnitOfMeasure: the standard columns of a code table.
		/// </summary>
		[Serializable]
		public class UnitOfMeasureData : ComponentCodeData<UnitOfMeasureData>
		{
			public UnitOfMeasureData() : base(8)
			{
			}
		}

		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		private UnitOfMeasureData _unitOfMeasureData = new UnitOfMeasureData();

		#endregion

		#region Constructors

		public UnitOfMeasure()
		{
			Init("UNITOFMEASURE", "UnitOfMeasure", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _unitOfMeasureData;
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for serialization
		/// </summary>
		public UnitOfMeasure(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			Init("UNITOFMEASURE", "UnitOfMeasure", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _unitOfMeasureData;
			SetDefaultValues();
		}

		#endregion

		#region public override members

		public override string SystemLicense
		{
			get { return "Work Management"; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Internal)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _unitOfMeasureData; }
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
						m_SchemaTable = CreateCodeSchemaTable("UNITOFMEASURE", "WorkManagement", "UnitOfMeasure", "WorkManagement", "Welririx.WorkManagement.UnitOfMeasure", 10);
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
