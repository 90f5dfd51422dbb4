/*
 * Declares the state kept for one inbound Open311 call: the raw call, its operation, the request
 * and response XML, whether processing continues, the linked service request, an extensions flag
 * and a DBOperativeCollection of additional filters.
 */
using System.Xml.Linq;
using Welririx.Core.Data;

namespace Welririx.CRM.Open311
{
    /// <summary>
    /// One inbound Open311 call while it is processed.
    /// </summary>
    public interface IOpen311RequestContext
    {
        IOpen311OriginalRequest Open311OriginalRequestInfo { get; set; }
        Open311RequestType RequestType { get; set; }
        XElement Request { get; set; }
        XElement Response { get; set; }
        bool ContinueProcessing { get; set; }
        IServiceRequest ServiceRequest { get; set; }
        bool Extensions { get; set; }
        DBOperativeCollection AdditionalFilters { get; set; }
    }
}
