using System;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace Welririx.CRM
{
	/// <summary>CRM class that represents a collection of one to many CRMKnowledgeBaseGroup Components.</summary>
	[Serializable]
	public class CRMKnowledgeBaseGroupCollection : CRMKnowledgeBaseGroupCollectionBase, ICRMKnowledgeBaseGroupCollection
	{
		#region Construction

		/// <summary>CTor.</summary>
		public CRMKnowledgeBaseGroupCollection ()
		{
		}

		/// <summary>Serialization CTor.</summary>
		public CRMKnowledgeBaseGroupCollection (SerializationInfo info, StreamingContext context)
			: base (info, context)
		{
		}

		#endregion
	}
}
