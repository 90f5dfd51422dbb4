namespace Welririx.CRM.Open311
{
    /// <summary>
    /// The operations of the Open311 GeoReport v2 interface.
    /// </summary>
    public enum Open311RequestType
    {
        /// <summary>GET services: the list of services.</summary>
        ServiceList,
        /// <summary>GET services/{service_code}: the definition of one service.</summary>
        ServiceDefinition,
        /// <summary>POST requests: a new service request.</summary>
        PostServiceRequest,
        /// <summary>GET requests: the list of service requests.</summary>
        ServiceRequestList,
        /// <summary>GET requests/{service_request_id}: one service request.</summary>
        ServiceRequest,
        /// <summary>GET tokens/{token}: the service request id from a token.</summary>
        RequestIdFromToken
    }
}
