/*
 * Gives the log type collection public constructors, with all behaviour coming from its base
 * class.
 */
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
	public class CRMLogTypeCollection : CRMLogTypeCollectionBase, ICRMLogTypeCollection
	{
		public CRMLogTypeCollection()
		{
		}
		
		public CRMLogTypeCollection(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
