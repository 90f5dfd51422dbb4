/*
 * Concrete budget-number collection type with no members of its own; both constructors pass
 * straight to CRMBudgetNumberCollectionBase, which holds all state and data handling.
 */
using Welririx.Core;
using Welririx.Core.Data;

namespace Welririx.CRM
{
    public class CRMBudgetNumberCollection : CRMBudgetNumberCollectionBase, ICRMBudgetNumberCollection
   {
        public CRMBudgetNumberCollection()
        {
    
        }

        public CRMBudgetNumberCollection(System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
        : base(info, context)
      {
      }
        
   } // end CRMBudgetNumberCollection
} // end CRM
