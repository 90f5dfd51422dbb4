using System;
using System.Runtime.Serialization;

namespace Welririx.CRM
{
	/// <summary>
	/// Who is responsible for a service request: an entry of the code table CRM.CRMRESPONSIBILITY.
	/// Add, Update and Delete run in a transaction of their own, as the base component writes them.
	/// </summary>
	[Serializable]
	public class CRMResponsibility : CRMResponsibilityBase
	{
		public CRMResponsibility() : base()
		{
		}

		public CRMResponsibility(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
