/*
 * Describes the knowledge base group code table CRMKBGROUP to the component framework. Both
 * constructors hand Init the table, class and column names, point the base class's data slot at
 * this class's own data object and reset the changed flags. The schema table is built once, on
 * first request, and shared by every instance. GetTheSchemaTable hands it to the base class, which
 * loads and writes rows by it.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.CRM
{
	/// <summary>
	/// Base class for CRMKnowledgeBaseGroup: a group of knowledge base entries, the rows of the code table CRM.CRMKBGROUP.
	/// </summary>
	public abstract class CRMKnowledgeBaseGroupBase : ComponentCode
	{
		#region Data

		/// <summary>
		/// Data class for CRMKnowledgeBaseGroupBase: the standard columns of a code table.
		/// </summary>
		[Serializable]
		public class CRMKnowledgeBaseGroupBaseData : ComponentCodeData<CRMKnowledgeBaseGroupBaseData>
		{
			public CRMKnowledgeBaseGroupBaseData() : base(8)
			{
			}
		}

		protected static SchemaTable m_SchemaTable;

		private static object m_SchemaTableSync = new object();

		private CRMKnowledgeBaseGroupBaseData _cRMKnowledgeBaseGroupBaseData = new CRMKnowledgeBaseGroupBaseData();

		#endregion

		#region Constructors

		public CRMKnowledgeBaseGroupBase()
		{
			Init("CRMKBGROUP", "CRMKnowledgeBaseGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			// This must come before SetDefaultValues, whose base version clears the changed flags
			// of UnderlyingDataStore, which is this same object.
			_componentCodeData = _cRMKnowledgeBaseGroupBaseData;
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor used for serialization
		/// </summary>
		public CRMKnowledgeBaseGroupBase(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The base constructor only keeps the serialized state, and OnDeserialization restores
			// it after this setup, so resetting defaults here does not lose it.
			Init("CRMKBGROUP", "CRMKnowledgeBaseGroup", "CODE", "DESCRIPT", "EFFDATE", "EXPDATE");
			_componentCodeData = _cRMKnowledgeBaseGroupBaseData;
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
			get { return _cRMKnowledgeBaseGroupBaseData; }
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
					// Checked again under the lock, so two threads that both saw null build the
					// table only once.
					if (m_SchemaTable == null)
						m_SchemaTable = CreateCodeSchemaTable("CRMKBGROUP", "CRM", "CRMKnowledgeBaseGroup", "CRM", "Welririx.CRM.CRMKnowledgeBaseGroup", 10);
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
