using System;
using System.Runtime.Serialization;

namespace Welririx.CRM
{
	/// <summary>
	/// A source service requests come from: an entry of the code table CRM.CRMSOURCE.
	/// Add, Update and Delete run in a transaction of their own, as the base component writes them.
	/// </summary>
	[Serializable]
	public class CRMServiceRequestSource : CRMServiceRequestSourceBase
	{
		public CRMServiceRequestSource() : base()
		{
		}

		public CRMServiceRequestSource(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
