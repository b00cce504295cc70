/*
 * Each request class wraps the device's message in a facade request object and creates an empty
 * facade response for the handler to fill in place; the server then reads that response back.
 * Several events share one request/response pair: the screen-items and input-validation events all
 * wrap a ReqGetData, the two selection-list events a ReqGetControlData, and the three panel screen
 * events a ReqGetScreen. The two report classes hold only a converted report and no response.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade
{
    // The events of the Scan servers whose argument classes the tree names but does not hold: the device's request
    // (Request) and the application's answer to fill (Response), in the shape of SessionBeginEventArgs.

    public class AuthenticationScreenItemsRequestEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Set once in the constructor and never replaced, so every read of Request returns the
        /// same wrapper object.
        /// </summary>
        private ScreenItemsRequest m_Request;
        /// <summary>
        /// Starts as an empty response that the event handler fills in.
        /// </summary>
        private ScreenItemsResponse m_Response;

        public AuthenticationScreenItemsRequestEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The response is created here rather than left null, so a handler that sets nothing
            // still leaves an object the server can convert.
            m_Request = new ScreenItemsRequest(request);
            m_Response = new ScreenItemsResponse();
        }

        public ScreenItemsRequest Request
        {
            get { return m_Request; }
        }

        /// <summary>
        /// There is no setter: handlers fill this object in place and cannot swap it for another.
        /// </summary>
        public ScreenItemsResponse Response
        {
            get { return m_Response; }
        }
    }

    public class CategoryScreenItemsEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Uses the same ReqGetData input and ScreenItems pair as the authentication screen event.
        /// The message type alone does not separate these events; which event is raised does.
        /// </summary>
        private ScreenItemsRequest m_Request;
        private ScreenItemsResponse m_Response;

        public CategoryScreenItemsEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The received ReqGetData is wrapped in a ScreenItemsRequest; the constructor does not
            // check it for null.
            m_Request = new ScreenItemsRequest(request);
            m_Response = new ScreenItemsResponse();
        }

        public ScreenItemsRequest Request
        {
            get { return m_Request; }
        }

        /// <summary>
        /// The handler writes the category screen's items into this object.
        /// </summary>
        public ScreenItemsResponse Response
        {
            get { return m_Response; }
        }
    }

    public class CustomSettingScreenItemsRequestEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Same request and response types as the other screen-items classes; only the class, and
        /// so the event it is raised with, differs.
        /// </summary>
        private ScreenItemsRequest m_Request;
        private ScreenItemsResponse m_Response;

        public CustomSettingScreenItemsRequestEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // Wrapping and the empty response follow the same steps as the other ReqGetData-based
            // classes.
            m_Request = new ScreenItemsRequest(request);
            m_Response = new ScreenItemsResponse();
        }

        public ScreenItemsRequest Request
        {
            get { return m_Request; }
        }

        public ScreenItemsResponse Response
        {
            get { return m_Response; }
        }
    }

    public class JobTicketScreenItemsRequestEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Another ScreenItemsRequest/ScreenItemsResponse pair built from a ReqGetData.
        /// </summary>
        private ScreenItemsRequest m_Request;
        private ScreenItemsResponse m_Response;

        public JobTicketScreenItemsRequestEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new ScreenItemsRequest(request);
            m_Response = new ScreenItemsResponse();
        }

        public ScreenItemsRequest Request
        {
            get { return m_Request; }
        }

        /// <summary>
        /// Filled in place by the job ticket handler.
        /// </summary>
        public ScreenItemsResponse Response
        {
            get { return m_Response; }
        }
    }

    public class MessageScreenItemsRequestEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Same ScreenItems pair as the other screen-items events.
        /// </summary>
        private ScreenItemsRequest m_Request;
        private ScreenItemsResponse m_Response;

        public MessageScreenItemsRequestEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The request wraps the received ReqGetData, and the response starts empty.
            m_Request = new ScreenItemsRequest(request);
            m_Response = new ScreenItemsResponse();
        }

        public ScreenItemsRequest Request
        {
            get { return m_Request; }
        }

        public ScreenItemsResponse Response
        {
            get { return m_Response; }
        }
    }

    public class WebServicesAccessInfoScreenItemsEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Also built from a ReqGetData with the ScreenItems pair.
        /// </summary>
        private ScreenItemsRequest m_Request;
        private ScreenItemsResponse m_Response;

        public WebServicesAccessInfoScreenItemsEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The request wraps the received message, and the response begins empty for the
            // handler.
            m_Request = new ScreenItemsRequest(request);
            m_Response = new ScreenItemsResponse();
        }

        public ScreenItemsRequest Request
        {
            get { return m_Request; }
        }

        public ScreenItemsResponse Response
        {
            get { return m_Response; }
        }
    }

    public class InputControlValidateEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Validation answers travel in the same ScreenItemsResponse type as the screen-items
        /// events rather than in a separate result type.
        /// </summary>
        private ScreenItemsRequest m_Request;
        private ScreenItemsResponse m_Response;

        public InputControlValidateEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // As with the screen-items events, the request wraps a ReqGetData.
            m_Request = new ScreenItemsRequest(request);
            m_Response = new ScreenItemsResponse();
        }

        public ScreenItemsRequest Request
        {
            get { return m_Request; }
        }

        public ScreenItemsResponse Response
        {
            get { return m_Response; }
        }
    }

    public class PanelDialogItemsRequestEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// ScanServerBase raises this for a ReqGetData whose screen type is "100", passing a null
        /// application setting. It then sends Response.BaseObject when that is set, and otherwise
        /// Response.ToResGetData().
        /// </summary>
        private ScreenItemsRequest m_Request;
        private ScreenItemsResponse m_Response;

        public PanelDialogItemsRequestEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new ScreenItemsRequest(request);
            // Left empty, this converts to whatever ToResGetData makes of an unfilled response.
            m_Response = new ScreenItemsResponse();
        }

        public ScreenItemsRequest Request
        {
            get { return m_Request; }
        }

        public ScreenItemsResponse Response
        {
            get { return m_Response; }
        }
    }

    public class SelectionListItemsRequestEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Built from a ReqGetControlData rather than a ReqGetData. The search event below uses the
        /// same request and response types.
        /// </summary>
        private SelectionListItemsRequest m_Request;
        private SelectionListItemsResponse m_Response;

        public SelectionListItemsRequestEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // SelectionListItemsRequest wraps the received control-data message.
            m_Request = new SelectionListItemsRequest(request);
            m_Response = new SelectionListItemsResponse();
        }

        public SelectionListItemsRequest Request
        {
            get { return m_Request; }
        }

        public SelectionListItemsResponse Response
        {
            get { return m_Response; }
        }
    }

    public class SearchSelectionListItemsRequestEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Same SelectionListItems pair as SelectionListItemsRequestEventArgs; only the event
        /// raised differs.
        /// </summary>
        private SelectionListItemsRequest m_Request;
        private SelectionListItemsResponse m_Response;

        public SearchSelectionListItemsRequestEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The request wraps the received ReqGetControlData, and the response starts empty.
            m_Request = new SelectionListItemsRequest(request);
            m_Response = new SelectionListItemsResponse();
        }

        public SelectionListItemsRequest Request
        {
            get { return m_Request; }
        }

        public SelectionListItemsResponse Response
        {
            get { return m_Response; }
        }
    }

    public class ImageTransferSettingRequestEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// The only class here built from a ReqGetApplicationConfiguration.
        /// </summary>
        private ImageTransferSettingRequest m_Request;
        private ImageTransferSettingResponse m_Response;

        public ImageTransferSettingRequestEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // ImageTransferSettingRequest wraps the application-configuration message, and the
            // handler fills the empty response.
            m_Request = new ImageTransferSettingRequest(request);
            m_Response = new ImageTransferSettingResponse();
        }

        public ImageTransferSettingRequest Request
        {
            get { return m_Request; }
        }

        public ImageTransferSettingResponse Response
        {
            get { return m_Response; }
        }
    }

    public class InitialPanelScreenRequestEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// The initial, ordinary and dialog panel screen events all wrap a GeneralBrowser
        /// ReqGetScreen in a PanelScreenRequest and answer with a PanelScreenResponse.
        /// </summary>
        private PanelScreenRequest m_Request;
        private PanelScreenResponse m_Response;

        public InitialPanelScreenRequestEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The request message comes from the GeneralBrowser interface, not from the Scan
            // interface.
            m_Request = new PanelScreenRequest(request);
            m_Response = new PanelScreenResponse();
        }

        public PanelScreenRequest Request
        {
            get { return m_Request; }
        }

        public PanelScreenResponse Response
        {
            get { return m_Response; }
        }
    }

    public class PanelScreenRequestEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Shares its types with InitialPanelScreenRequestEventArgs and
        /// PanelDialogRequestEventArgs.
        /// </summary>
        private PanelScreenRequest m_Request;
        private PanelScreenResponse m_Response;

        public PanelScreenRequestEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Request = new PanelScreenRequest(request);
            m_Response = new PanelScreenResponse();
        }

        public PanelScreenRequest Request
        {
            get { return m_Request; }
        }

        public PanelScreenResponse Response
        {
            get { return m_Response; }
        }
    }

    public class PanelDialogRequestEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// ScanServerBase raises this only for a ReqGetScreen whose EventInfo type is "0". It sends
        /// Response.BaseObject when that is set, and otherwise Response.ToResGetScreen().
        /// </summary>
        private PanelScreenRequest m_Request;
        private PanelScreenResponse m_Response;

        public PanelDialogRequestEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The request comes from the same ReqGetScreen message that the server's
            // OnEventGetScreen receives.
            m_Request = new PanelScreenRequest(request);
            m_Response = new PanelScreenResponse();
        }

        public PanelScreenRequest Request
        {
            get { return m_Request; }
        }

        public PanelScreenResponse Response
        {
            get { return m_Response; }
        }
    }

    public class WebServiceAccessInfoWithOptionalScreenEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// The request wraps a ReqAuthenticate, and the answer type is
        /// ApplicationAuthenticateResponse.
        /// </summary>
        private ApplicationAuthenticateWithScreenRequest m_Request;
        private ApplicationAuthenticateResponse m_Response;

        public WebServiceAccessInfoWithOptionalScreenEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // ApplicationAuthenticateWithScreenRequest is built from the Scan interface's
            // ReqAuthenticate.
            m_Request = new ApplicationAuthenticateWithScreenRequest(request);
            m_Response = new ApplicationAuthenticateResponse();
        }

        public ApplicationAuthenticateWithScreenRequest Request
        {
            get { return m_Request; }
        }

        public ApplicationAuthenticateResponse Response
        {
            get { return m_Response; }
        }
    }

    public class CustomSettingValidateEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Built from the Scan interface's ReqConfirmSetting.
        /// </summary>
        private CustomSettingValidateRequest m_Request;
        private CustomSettingValidateResponse m_Response;

        public CustomSettingValidateEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // The handler's verdict goes into the empty CustomSettingValidateResponse created
            // here.
            m_Request = new CustomSettingValidateRequest(request);
            m_Response = new CustomSettingValidateResponse();
        }

        public CustomSettingValidateRequest Request
        {
            get { return m_Request; }
        }

        public CustomSettingValidateResponse Response
        {
            get { return m_Response; }
        }
    }

    public class JobStartConfirmEventArgs : ScanDevRequestEventArgs
    {
        /// <summary>
        /// Its request message comes from the GeneralBrowser interface (ReqConfirmStartJob), not
        /// the Scan one.
        /// </summary>
        private JobStartConfirmRequest m_Request;
        private JobStartConfirmResponse m_Response;

        public JobStartConfirmEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob request, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            // JobStartConfirmRequest wraps the received message, and the response starts empty.
            m_Request = new JobStartConfirmRequest(request);
            m_Response = new JobStartConfirmResponse();
        }

        public JobStartConfirmRequest Request
        {
            get { return m_Request; }
        }

        public JobStartConfirmResponse Response
        {
            get { return m_Response; }
        }
    }

    public class JobStatusNotifyEventArgs : ScanDevReportEventArgs
    {
        /// <summary>
        /// The report wrapper is the GeneralBrowser library's own type. Unlike the request classes,
        /// there is no response field.
        /// </summary>
        private SequenceGeneralBrowserLibrary.Facade.DevRequests.JobStatusNotifyReport m_Report;

        /// <summary>
        /// ScanServerBase raises this with the setting stored in the session data. When no handler
        /// is attached it throws SDKLibraryException instead.
        /// </summary>
        public JobStatusNotifyEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus report, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Report = new SequenceGeneralBrowserLibrary.Facade.DevRequests.JobStatusNotifyReport(report);
        }

        public SequenceGeneralBrowserLibrary.Facade.DevRequests.JobStatusNotifyReport Report
        {
            get { return m_Report; }
        }
    }

    public class PanelDialogCloseEventArgs : ScanDevReportEventArgs
    {
        /// <summary>
        /// Holds only the converted close-screen report.
        /// </summary>
        private PanelDialogCloseReport m_Report;

        /// <summary>
        /// ScanServerBase passes null as the application setting, so ApplicationSettingInfo is null
        /// for these reports.
        /// </summary>
        public PanelDialogCloseEventArgs(string ipAddress, string macAddress, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion, DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen report, GeneralBrowserApplicationSettingInfo applicationSettingInfo)
            : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
        {
            m_Report = new PanelDialogCloseReport(report);
        }

        public PanelDialogCloseReport Report
        {
            get { return m_Report; }
        }
    }
}
