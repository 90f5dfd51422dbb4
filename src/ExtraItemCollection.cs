/*
 * Concrete serializable collection over the base class's CRMEXTRAITEM table, adding nothing beyond
 * the default and deserialization constructors.
 */
namespace Welririx.CRM {
    using System;
    using System.Runtime.Serialization;

    using Welririx.Core;
    using Welririx.Core.Business;
    using Welririx.Core.Data;


    [System.Serializable()]
    public class ExtraItemCollection : Welririx.CRM.ExtraItemCollectionBase, Welririx.CRM.IExtraItemCollection {

        public ExtraItemCollection() {}

        public ExtraItemCollection(SerializationInfo info, StreamingContext context) : base (info, context) { }
    }
}
