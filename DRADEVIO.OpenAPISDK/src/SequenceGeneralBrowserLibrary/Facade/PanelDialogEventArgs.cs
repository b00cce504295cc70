/*
 * Event arguments for the panel dialog messages a device sends: a close notice, a request for the
 * dialog to show and a request for a dialog's items. Unlike the job start arguments, these keep
 * the interface request or report as it is, without a facade wrapper. Each of the two requests
 * holds a new response object that the handler fills, while the close notice has no response.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade
{
    /// <summary>A printer reports that a panel dialog was closed (DevRptExtNotifyCloseScreen).</summary>
    public class PanelDialogCloseEventArgs : GeneralBrowserDeviceRequestEventArgs
    {
        private IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen m_Report;

        public PanelDialogCloseEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen report, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The report is stored without a null check, so Report is null if the caller passed
            // null.
            m_Report = report;
        }

        public IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen Report
        {
            get { return m_Report; }
        }
    }

    /// <summary>A printer asks for the panel dialog to show on a button notice (DevReqExtGetScreen).</summary>
    public class PanelDialogRequestEventArgs : GeneralBrowserDeviceRequestEventArgs
    {
        private IF.ReqGetScreenNS.ReqGetScreen m_Request;
        private PanelDialogResponse m_Response;

        public PanelDialogRequestEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.ReqGetScreenNS.ReqGetScreen request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = request;
            // The response is made once per event and has no setter, so the handler fills this
            // response in place.
            m_Response = new PanelDialogResponse();
        }

        public IF.ReqGetScreenNS.ReqGetScreen Request
        {
            get { return m_Request; }
        }

        public PanelDialogResponse Response
        {
            get { return m_Response; }
        }
    }

    /// <summary>A printer asks for the items of a panel dialog (DevReqExtGetData, screen type 100).</summary>
    public class PanelDialogItemsRequestEventArgs : GeneralBrowserDeviceRequestEventArgs
    {
        private IF.ReqGetDataNS.ReqGetData m_Request;
        private PanelDialogItemsResponse m_Response;

        public PanelDialogItemsRequestEventArgs(string ipAddress, string macAddress, IF.Common.FunctionVersionNS.FunctionVersion functionVersion,
            IF.ReqGetDataNS.ReqGetData request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // Like the other two, the raw request is kept without a check, so Request may be null;
            // the response is new for each event.
            m_Request = request;
            m_Response = new PanelDialogItemsResponse();
        }

        public IF.ReqGetDataNS.ReqGetData Request
        {
            get { return m_Request; }
        }

        public PanelDialogItemsResponse Response
        {
            get { return m_Response; }
        }
    }
}
