using System;
using System.Collections.Specialized;

namespace Welririx.CRM.Open311
{
    /// <summary>
    /// The raw inbound Open311 call: its URI, its query string values and the route's variables.
    /// </summary>
    public interface IOpen311OriginalRequest
    {
        Uri RequestUri { get; set; }
        NameValueCollection QueryParameters { get; set; }
        NameValueCollection BoundVariables { get; set; }
    }
}
