/*
 * Carries one Open311 request through processing, bundling the original request info, request
 * type, request and response XML, an optional service request, an extensions flag, extra filters
 * and a keep-processing flag. Both constructors first reset defaults through
 * Open311RequestContextCommon.
 */
using System.Xml.Linq;
using Welririx.CRM.Open311;
using Welririx.Core.Data;

namespace Welririx.CRM.Open311
{
    public class Open311RequestContext : IOpen311RequestContext
    {
        public Open311RequestContext()
        { Open311RequestContextCommon(); }
        public Open311RequestContext(IOpen311OriginalRequest originalReq, Open311RequestType reqType, 
            XElement req, XElement resp, bool extensions = false, IServiceRequest sr = null)
        {
            // Defaults go first so the arguments assigned next overwrite them, and
            // AdditionalFilters stays null because no argument sets it.
            Open311RequestContextCommon(); 
            Open311OriginalRequestInfo = originalReq; RequestType = reqType; Request = req;
            Response = resp; Extensions = extensions; ServiceRequest = sr;
        }
        public void Open311RequestContextCommon()
        {
            // ContinueProcessing is set to true and the other fields here are cleared, while
            // RequestType, Request and Response keep their values.
            Open311OriginalRequestInfo = null; ContinueProcessing = true;
            Extensions = false; ServiceRequest = null; AdditionalFilters = null;
        }
        public IOpen311OriginalRequest Open311OriginalRequestInfo { get; set; }
        public Open311RequestType RequestType { get; set; }
        public XElement Request { get; set; }
        public XElement Response { get; set; }
        public bool ContinueProcessing { get; set; }
        public IServiceRequest ServiceRequest { get; set; }
        public bool Extensions { get; set; }
        public DBOperativeCollection AdditionalFilters { get; set; }
    }
}
