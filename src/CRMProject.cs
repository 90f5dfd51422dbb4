using System;
using System.Runtime.Serialization;

namespace Welririx.CRM
{
	/// <summary>
	/// A project service requests are charged to: an entry of the code table CRM.CRMPROJECT.
	/// Add, Update and Delete run in a transaction of their own, as the base component writes them.
	/// </summary>
	[Serializable]
	public class CRMProject : CRMProjectBase
	{
		public CRMProject() : base()
		{
		}

		public CRMProject(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
