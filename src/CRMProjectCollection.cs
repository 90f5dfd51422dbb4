#region Auto Generated Code
namespace Welririx.CRM 
{
	using Welririx.Core;
	using Welririx.Core.Attributes;
	using Welririx.Core.Business;
	using Welririx.Core.Data;
	using System;
	using System.CodeDom.Compiler;
	using System.Xml.Serialization;
	
	/// <summary>
	/// Business Object code for the Welririx.CRM.CRMProjectCollection class.
	/// </summary>
	public class CRMProjectCollection : CRMProjectCollectionBase, ICRMProjectCollection
	{
		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public CRMProjectCollection()
		{
		} // Constructor
		
		/// <summary>
		/// Serialization constructor.
		/// </summary>
		public CRMProjectCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : 
				base(info, context)
		{
		} // Serialization constructor.
		#endregion 
	} // CRMProjectCollection
}
#endregion
