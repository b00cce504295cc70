/*
 * Event arguments for starting a print job through the browser. The base class holds the device's
 * IP and MAC addresses, function version and application settings. This class wraps the incoming
 * interface-level request and creates a new response object.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using IF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    public class PrintJobStartWithBrowserEventArgs : GeneralBrowserDeviceRequestEventArgs
    {
        #region field

        private Facade.DevRequests.PrintJobStartWithBrowserRequest m_Request;
        private Facade.DevRequests.PrintJobStartWithBrowserResponse m_Response;

        #endregion

        #region constructor

        public PrintJobStartWithBrowserEventArgs(
            string ipAddress, 
            string macAddress, 
            IF.Common.FunctionVersionNS.FunctionVersion functionVersion, 
            IF.ReqStartPrintJobNS.ReqStartPrintJob request, 
            GeneralBrowserApplicationSettingInfo applicationSettingInfo) :
            base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // Both wrappers are built here, so Request and Response are non-null from construction
            // on; the response starts as a fresh default instance.
            m_Request = new DevRequests.PrintJobStartWithBrowserRequest(request);
            m_Response = new DevRequests.PrintJobStartWithBrowserResponse();
        }

        #endregion	// constructor

        #region property

        /// <summary>
        /// Read-only, so the wrapper objects cannot be replaced after construction.
        /// </summary>
        public Facade.DevRequests.PrintJobStartWithBrowserRequest Request
        {
            get { return m_Request; }
        }

        public Facade.DevRequests.PrintJobStartWithBrowserResponse Response
        {
            get { return m_Response; }
        }

        #endregion	// property
    }
}
