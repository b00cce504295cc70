/*
 * Holds the event data for a device request to store application information. It pairs the wrapped
 * request with a reply object that starts out empty. The constructor passes the address and
 * version data to the base class, then parses the raw request. Both objects are created once and
 * exposed through read-only properties, so callers change their contents instead of replacing
 * them.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
    public class WebServiceAccessInfoStoreRequestEventArgs : LinkDevRequestEventArgs
    {
        #region "Private members"

        private DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests.WebServiceAccessInfoStoreRequest m_Request;
        private DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests.WebServiceAccessInfoStoreResponse m_Response;

        #endregion

        #region "Constructors"

        public WebServiceAccessInfoStoreRequestEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, ReqNotifySetApplicationInfo request) :
            base(ipAddress, macAddress, functionVersion)
        {
            // Parsing happens here, so a null or malformed raw request raises its exception from
            // this constructor.
            m_Request = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests.WebServiceAccessInfoStoreRequest(request);
            // The response starts with only its message name set; its result is filled in later
            // through the Response property.
            m_Response = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests.WebServiceAccessInfoStoreResponse();
        }

        #endregion

        #region "Public properties"

        public DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests.WebServiceAccessInfoStoreRequest Request
        {
            get { return m_Request; }
        }

        public DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests.WebServiceAccessInfoStoreResponse Response
        {
            get { return m_Response; }
        }

        #endregion
    }
}
