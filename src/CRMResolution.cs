using System;
using System.Runtime.Serialization;

namespace Welririx.CRM
{
	/// <summary>
	/// A way a service request was resolved: an entry of the code table CRM.CRMRESOLUTION.
	/// Add, Update and Delete run in a transaction of their own, as the base component writes them.
	/// </summary>
	[Serializable]
	public class CRMResolution : CRMResolutionBase
	{
		public CRMResolution() : base()
		{
		}

		public CRMResolution(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
