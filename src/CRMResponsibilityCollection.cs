namespace Welririx.CRM
{
	using Welririx.Core;
	using Welririx.Core.Data;
	using Welririx.Core.Business;

	/// <summary>
	/// CRMResponsibility Collection class.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0","8.4.0.0")]
	public class CRMResponsibilityCollection : Welririx.CRM.CRMResponsibilityCollectionBase, Welririx.CRM.ICRMResponsibilityCollection
	{
		#region Constructors
		public CRMResponsibilityCollection() : base(){}
		public CRMResponsibilityCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}
		#endregion
	}
}
