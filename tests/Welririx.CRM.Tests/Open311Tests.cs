/*
 * Builds an Open311 request context from a parsed inbound call. It checks that the context keeps
 * what it is given and that Open311RequestContextCommon resets it.
 */
using System.Web;
using System.Xml.Linq;
using Welririx.Core.Data;
using Welririx.CRM.Open311;
using Xunit;

namespace Welririx.CRM.Tests
{
	/// <summary>The Open311 request context builds from an inbound call.</summary>
	public class Open311Tests
	{
		/// <summary>
		/// An empty IServiceRequest whose only use is the identity check through Assert.Same.
		/// </summary>
		private class StreetLightRequest : IServiceRequest
		{
		}

		[Fact]
		public void ContextHoldsTheCallAndResets()
		{
			Uri uri = new Uri("http://localhost/open311/v2/requests.xml?service_code=001&status=open");
			Open311OriginalRequest original = new Open311OriginalRequest { RequestUri = uri, QueryParameters = HttpUtility.ParseQueryString(uri.Query) };
			XElement request = new XElement("service_requests");
			IServiceRequest serviceRequest = new StreetLightRequest();

			// The arguments are, in order: the original call, the operation, the request, the
			// response, the extensions flag and the service request.
			Open311RequestContext context = new Open311RequestContext(original, Open311RequestType.ServiceRequestList, request, null, true, serviceRequest);
			context.AdditionalFilters = new DBOperativeCollection();
			// Set to false so the reset below can be seen turning it back to true.
			context.ContinueProcessing = false;
			Assert.Equal("001", context.Open311OriginalRequestInfo.QueryParameters["service_code"]);
			Assert.Equal(Open311RequestType.ServiceRequestList, context.RequestType);
			Assert.Same(request, context.Request);
			Assert.True(context.Extensions);
			Assert.Same(serviceRequest, context.ServiceRequest);

			// Resets ContinueProcessing to true and Extensions to false, and sets the original
			// call, the service request and the filters to null.
			context.Open311RequestContextCommon();
			Assert.True(context.ContinueProcessing);
			Assert.False(context.Extensions);
			Assert.Null(context.ServiceRequest);
			Assert.Null(context.AdditionalFilters);
			Assert.Null(context.Open311OriginalRequestInfo);
		}
	}
}
