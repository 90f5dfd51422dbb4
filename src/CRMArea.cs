using System;
using System.Runtime.Serialization;

namespace Welririx.CRM
{
	/// <summary>
	/// An area of the service territory: an entry of the code table CRM.CRMAREA.
	/// Add, Update and Delete run in a transaction of their own, as the base component writes them.
	/// </summary>
	[Serializable]
	public class CRMArea : CRMAreaBase
	{
		public CRMArea() : base()
		{
		}

		public CRMArea(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
