/*
 * Plain holder for an incoming Open311 request: its URI, query-string parameters and bound
 * variables, exposed through IOpen311OriginalRequest.
 */
using System;
using System.Collections.Specialized;

namespace Welririx.CRM.Open311
{
    public class Open311OriginalRequest : IOpen311OriginalRequest
    {
        public Uri RequestUri { get; set; }
        public NameValueCollection QueryParameters { get; set; }
        public NameValueCollection BoundVariables { get; set; }
    }
}
