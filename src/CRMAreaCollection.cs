/*
 * Concrete area collection with no members of its own; all data handling comes from
 * CRMAreaCollectionBase.
 */
namespace Welririx.CRM
{
	public class CRMAreaCollection : CRMAreaCollectionBase, ICRMAreaCollection
	{
		/// <summary>
		/// The base constructor sets table CRMAREA, adds its CODE key column and resets defaults.
		/// </summary>
		public CRMAreaCollection() : base() {}
		#region Serialization
		#region Constructors
		// Deserialization constructor.
		public CRMAreaCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) {}
		#endregion
		#endregion
	}
}
