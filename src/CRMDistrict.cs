using System;
using System.Runtime.Serialization;

namespace Welririx.CRM
{
	/// <summary>
	/// A district of the service territory: an entry of the code table CRM.CRMDISTRICT.
	/// Add, Update and Delete run in a transaction of their own, as the base component writes them.
	/// </summary>
	[Serializable]
	public class CRMDistrict : CRMDistrictBase
	{
		public CRMDistrict() : base()
		{
		}

		public CRMDistrict(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
