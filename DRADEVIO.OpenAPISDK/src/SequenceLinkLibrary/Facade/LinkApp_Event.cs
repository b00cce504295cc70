using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Clients;
using DRADEVIO.OpenAPISDK.CommonLibrary.ClientHandlers;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.Utility;

using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.ClientHandlers.Dependency;
using DRADEVIO.OpenAPISDK.CommonLibrary.ClientHandlers.Handlers.MessageHandlers.Dependency;

using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.ClientHandlers.Handlers;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
    /// <summary>
    /// LinkDevRequestEventArgs is providing the event data of event created
    /// by OpenAPI app library.
    /// </summary>
    public abstract class LinkDevRequestEventArgs : DevRequestEventArgs
    {
        /// <summary>
        /// Create a LinkDevRequestEventArgs
        /// </summary>
        /// <param name="ipAddress">
        /// IP Address
        /// </param>
        /// <param name="macAddress">
        /// mac address
        /// </param>
        /// <param name="functionVersion">
        /// Function version
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// functionVersion is null.
        /// </exception>
        public LinkDevRequestEventArgs(
            string ipAddress,
            string macAddress,
            IF.Common.FunctionVersionNS.FunctionVersion functionVersion)
            : base(ipAddress, macAddress, ToFunctionVersion(functionVersion))
        {
        }

        /// <summary>
        /// Converts the message's text fields into the common FunctionVersion. ApplicationType,
        /// Major and Minor must be integer text, because int.Parse throws on null or non-numeric
        /// values, for example Major "2" becomes 2. Special is copied without conversion.
        /// </summary>
        private static FunctionVersion ToFunctionVersion(IF.Common.FunctionVersionNS.FunctionVersion source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }

            FunctionVersion result = new FunctionVersion();

            // The parsed integer is cast to ApplicationType without a check, so a value that is
            // not defined in the enum is kept as it is.
            result.ApplicationType = (ApplicationType)int.Parse(source.ApplicationType);

            result.Major = int.Parse(source.Major);
            result.Minor = int.Parse(source.Minor);
            result.Special = source.Special;

            return result;
        }
    }

    /// <summary>
    /// TheWebServiceAccessInfoRequestEventArgs is providing the event data of the WebServiceAccessInfoRequest event.
    /// </summary>
    public class WebServiceAccessInfoRequestEventArgs : LinkDevRequestEventArgs
    {
        private DevRequests.WebServiceAccessInfoRequest m_Request;
        private DevRequests.WebServiceAccessInfoResponse m_Response;

        /// <summary>
        /// Create an WebServiceAccessInfoReaquestEventArgs.
        /// </summary>
        /// <param name="ipAddress">
        /// IP Address of device.
        /// </param>
        /// <param name="macAddress">
        /// MAC Address of device.
        /// </param>
        /// <param name="functionVersion">
        /// function version of device.
        /// </param>
        /// <param name="request">
        /// WebServiceAccessInfoRequest object
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// functionVersion is null.
        /// request is null.
        /// </exception>
        public WebServiceAccessInfoRequestEventArgs(
            string ipAddress,
            string macAddress,
            IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo request)
            : base(ipAddress, macAddress, functionVersion)
        {
            // The request is wrapped here. A null request makes the WebServiceAccessInfoRequest
            // constructor throw ArgumentNullException.
            m_Request = new WebServiceAccessInfoRequest(request);

            // The handler fills in this empty response, which starts as a failure with an Unknown
            // error code until Result is set.
            m_Response = new WebServiceAccessInfoResponse();
        }

        public DevRequests.WebServiceAccessInfoRequest Request
        {
            get { return m_Request; }
        }

        public DevRequests.WebServiceAccessInfoResponse Response
        {
            get { return m_Response; }
        }

    }
}
