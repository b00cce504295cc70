/*
 * Event data for a device reporting that a setting screen shown in the browser was closed, with
 * one class for scan settings and one for print settings. Both constructors take the same
 * ReqCloseScreen object and hand the addressing, function version and settings to the base class.
 * They differ only in the request wrapper built from that object and in the empty response created
 * for the handler to fill in.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    /// <summary>A printer reports that the scan setting screen drawn by the browser was closed (DevReqExtCloseScreen), in the shape of the Box one.</summary>
    public class ScanSettingScreenCloseEventArgs : GeneralBrowserDeviceRequestEventArgs
    {
        private ScanSettingScreenCloseRequest m_Request;
        private ScanSettingScreenCloseResponse m_Response;

        public ScanSettingScreenCloseEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            ReqCloseScreen request, GeneralBrowserApplicationSettingInfo applicationSetting)
            : base(ipAddress, macAddress, functionVersion, applicationSetting)
        {
            // Wrapper and response are both made here and never replaced, so Request and Response
            // stay non-null for the event's whole life.
            m_Request = new ScanSettingScreenCloseRequest(request);
            m_Response = new ScanSettingScreenCloseResponse();
        }

        public ScanSettingScreenCloseRequest Request
        {
            get { return m_Request; }
        }

        public ScanSettingScreenCloseResponse Response
        {
            get { return m_Response; }
        }
    }

    /// <summary>A printer reports that the print setting (preview) screen was closed (DevReqExtCloseScreen).</summary>
    public class PrintSettingScreenCloseEventArgs : GeneralBrowserDeviceRequestEventArgs
    {
        private PrintSettingScreenCloseRequest m_Request;
        private PrintSettingScreenCloseResponse m_Response;

        public PrintSettingScreenCloseEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            ReqCloseScreen request, GeneralBrowserApplicationSettingInfo applicationSetting)
            : base(ipAddress, macAddress, functionVersion, applicationSetting)
        {
            // Same steps as the scan case. One ReqCloseScreen type feeds two different wrappers,
            // so the event class that is raised decides which wrapper type a handler receives.
            m_Request = new PrintSettingScreenCloseRequest(request);
            m_Response = new PrintSettingScreenCloseResponse();
        }

        public PrintSettingScreenCloseRequest Request
        {
            get { return m_Request; }
        }

        public PrintSettingScreenCloseResponse Response
        {
            get { return m_Response; }
        }
    }
}
