using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Clients;
using DRADEVIO.OpenAPISDK.CommonLibrary.Utility;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.CommonLibrary.ClientHandlers;
using DRADEVIO.OpenAPISDK.CommonLibrary.ClientHandlers.Handlers.MessageHandlers.Dependency;


using SequenceApp = DRADEVIO.OpenAPISDK.SequenceLinkLibrary;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Utility;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.ClientHandlers;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.ClientHandlers.Handlers;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.ClientHandlers.Dependency;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.Enumerations;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
    /// <summary>
    /// This class provides event data of WebServiceAccessInfoStoreNotify event.
    /// </summary>
    public class WebServiceAccessInfoStoreNotifyEventArgs : LinkDevRequestEventArgs
    {
        /// <summary>
        /// Wraps the device's notice that a store or delete has finished. A null report makes the
        /// wrapper's constructor throw.
        /// </summary>
        private DevRequests.WebServiceAccessInfoStoreNotify m_Report;

        /// <summary>
        /// Create a WebServiceAccessInfoStoreNotifyEventArgs.
        /// </summary>
        /// <param name="ipAddress">
        /// IP Address.
        /// </param>
        /// <param name="macAddress">
        /// MAC Address.
        /// </param>
        /// <param name="functionVersion">
        /// FunctionVersion.
        /// </param>
        /// <param name="report">
        /// WebServiceInfoStoreNotify.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// functionVersion is null.
        /// report is null.
        /// </exception>
        public WebServiceAccessInfoStoreNotifyEventArgs(
            string ipAddress,
            string macAddress,
            IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.RptNotifyCompleteSetApplicationInfoNS.RptNotifyCompleteSetApplicationInfo report)
            : base(ipAddress, macAddress, functionVersion)
        {
            m_Report = new DevRequests.WebServiceAccessInfoStoreNotify(report);
        }

        public DevRequests.WebServiceAccessInfoStoreNotify Report
        {
            get { return m_Report; }
        }

    }

    /// <summary>
    /// the event data class of notify of request to restore the web service accessed info.
    /// </summary>
    public class WebServiceAccessInfoNotifyEventArgs : LinkDevRequestEventArgs
    {
        /// <summary>
        /// Holds the device's notify request together with a response that starts empty. The
        /// response begins in the failure state defined by LinkDevResponse.
        /// </summary>
        private DevRequests.WebServiceAccessInfoNotifyRequest m_Request;
        private DevRequests.WebServiceAccessInfoNotifyResponse m_Response;

        /// <summary>
        /// Create a WebServiceAccessInfoNotifyEventArgs.
        /// </summary>
        /// <param name="ipAddress">
        /// IP Address.
        /// </param>
        /// <param name="macAddress">
        /// MAC Address.
        /// </param>
        /// <param name="functionVersion">
        /// FunctionVersion.
        /// </param>
        /// <param name="request">
        /// WebServiceInfoRequest.
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// functionVersion is null.
        /// request is null.
        /// </exception>
        public WebServiceAccessInfoNotifyEventArgs(
            string ipAddress,
            string macAddress,
            IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo request)
            : base(ipAddress, macAddress, functionVersion)
        {
            // The request is parsed right away, so a null request throws here before the response
            // is created.
            m_Request = new DevRequests.WebServiceAccessInfoNotifyRequest(request);
            m_Response = new DevRequests.WebServiceAccessInfoNotifyResponse();
        }

        public DevRequests.WebServiceAccessInfoNotifyRequest Request
        {
            get { return m_Request; }
        }

        public DevRequests.WebServiceAccessInfoNotifyResponse Response
        {
            get { return m_Response; }
        }

    }
}
