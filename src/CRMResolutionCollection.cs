/*
 * Exposes the generated resolution collection base unchanged, passing both construction paths
 * straight through to it.
 */
using System;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Business;

namespace Welririx.CRM
{
  [Serializable]
  public class CRMResolutionCollection : CRMResolutionCollectionBase, ICRMResolutionCollection
  {
    public CRMResolutionCollection() : base()
    {
    }
    /// <summary>
    /// Deserialization path; the base restores state and then re-adds the CODE key column and
    /// defaults.
    /// </summary>
    public CRMResolutionCollection( SerializationInfo info, StreamingContext context ) : base( info, context )
    {
    }
  }
}
