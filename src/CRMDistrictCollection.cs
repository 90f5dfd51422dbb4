/*
 * Concrete district collection that adds no members; table binding, CODE key setup and default
 * values all come from the base class.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;
using CRMDistrictBase=Welririx.CRM.CRMDistrictBase;


namespace Welririx.CRM
{
	/// <summary>
	/// CRMDistrictCollection  Class
	///
	/// Provides methods to access table CRMDISTRICT.
	///
	/// PROPERTIES:
	///	CODE 
	/// </summary>
	public class CRMDistrictCollection : CRMDistrictCollectionBase, ICRMDistrictCollection
	{
		/// <summary>
		/// The base binds to table CRMDISTRICT, adds CODE as the key column, then resets stored
		/// fields to defaults.
		/// </summary>
		public CRMDistrictCollection() : base() {}
	    /// <summary>
	    /// Serialization constructor; the base repeats the same table, key and default setup.
	    /// </summary>
	    public CRMDistrictCollection(	SerializationInfo info,
										StreamingContext context) : base(info, context)
		{
		}
	}
}
