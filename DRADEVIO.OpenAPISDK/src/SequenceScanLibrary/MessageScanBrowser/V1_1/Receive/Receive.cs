/*
 * Connects one ScanBrowser 1.1 message manager to the sequence-level request handling.
 * StartReceiveEventControl starts the manager and attaches a private handler to each of its nine
 * events, and StopReceiveEventControl detaches them again. Six request handlers convert the
 * message request, pass the sequence arguments (address, current function version, request) to the
 * inherited overload of the same name, and then convert that overload's answer into the message's
 * Response. The job status, close-screen notice and disconnect handlers forward a report and
 * return nothing. The manager given to the constructor is the only state.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Receive
{
    /// <summary>
    /// The device requests and reports of the ScanBrowser 1.1 message library: each message is converted to the library's
    /// request (report), handed to the main control manager's handler, and its answer converted back.
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Assigned once in the constructor. It supplies both the events and the function version
        /// settings.
        /// </summary>
        private MessageScanBrowser1_1Library.MainControlManager m_Main;

        /// <summary>
        /// Does not subscribe: events are handled only after Start.
        /// </summary>
        public Receive(MessageScanBrowser1_1Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Each read copies the four function version fields from the manager's current settings
        /// into a new object, so no two events share a version instance.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion version = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                version.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                version.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                version.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                version.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return version;
            }
        }

        /// <summary>
        /// The parameterless start passes false, so no cache is created.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + GetType().FullName + ".StartReceiveEventControl Method", m_MFPLogInfo);
            // The manager is started before subscribing, so events raised before the += lines
            // complete do not reach this class.
            m_Main.StartReceiveEventControl(isCreateCache);
            // A repeated Start without a Stop subscribes again, and each event then runs its
            // handler twice.
            m_Main.EventConnect += OnEventConnect;
            m_Main.EventAuthenticate += OnEventAuthenticate;
            m_Main.EventGetScreen += OnEventGetScreen;
            m_Main.EventGetData += OnEventGetData;
            m_Main.EventCloseScreen += OnEventCloseScreen;
            m_Main.EventConfirmStartJob += OnEventConfirmStartJob;
            m_Main.EventJobStatus += OnEventJobStatus;
            m_Main.EventNotifyCloseScreen += OnEventNotifyCloseScreen;
            m_Main.EventDisconnect += OnEventDisconnect;
        }

        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + GetType().FullName + ".StopReceiveEventControl Method", m_MFPLogInfo);
            // Stopping comes first. Each -= then removes a single subscription added by Start.
            m_Main.StopReceiveEventControl();
            m_Main.EventConnect -= OnEventConnect;
            m_Main.EventAuthenticate -= OnEventAuthenticate;
            m_Main.EventGetScreen -= OnEventGetScreen;
            m_Main.EventGetData -= OnEventGetData;
            m_Main.EventCloseScreen -= OnEventCloseScreen;
            m_Main.EventConfirmStartJob -= OnEventConfirmStartJob;
            m_Main.EventJobStatus -= OnEventJobStatus;
            m_Main.EventNotifyCloseScreen -= OnEventNotifyCloseScreen;
            m_Main.EventDisconnect -= OnEventDisconnect;
        }

        /// <summary>
        /// Shows the request pattern shared by the six request handlers: convert in, forward,
        /// convert the answer out into e.
        /// </summary>
        private void OnEventConnect(object sender, MessageScanBrowser1_1Library.DevExtConnectEventArgs e)
        {
            ConnectEventArgs args = new ConnectEventArgs();
            args.IPAddress = e.IPAddress;
            // Built per event from the settings current at that moment.
            args.FunctionVersion = FunctionVersion;
            // Convert binds to the ScanBrowser 1.1 sibling namespace, so its converters match this
            // library's message types.
            args.Request = Convert.EventConnectParameter.ToReqSdkIF(e.Request);
            // Overload resolution picks the inherited handler taking ConnectEventArgs, not this
            // method, which is expected to set args.Response.
            OnEventConnect(this, args);
            // The answer returns to the raiser only through e.Response.
            e.Response = Convert.EventConnectParameter.ToResMessage(args.Response);
        }

        private void OnEventAuthenticate(object sender, MessageScanBrowser1_1Library.DevExtAuthenticateEventArgs e)
        {
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = FunctionVersion;
            args.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
            OnEventAuthenticate(this, args);
            e.Response = Convert.EventAuthenticateParameter.ToResMessage(args.Response);
        }

        private void OnEventGetScreen(object sender, MessageScanBrowser1_1Library.DevExtGetScreenEventArgs e)
        {
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = FunctionVersion;
            args.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
            OnEventGetScreen(this, args);
            e.Response = Convert.EventGetScreenParameter.ToResMessage(args.Response);
        }

        private void OnEventGetData(object sender, MessageScanBrowser1_1Library.DevExtGetDataEventArgs e)
        {
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = FunctionVersion;
            args.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
            OnEventGetData(this, args);
            e.Response = Convert.EventGetDataParameter.ToResMessage(args.Response);
        }

        /// <summary>
        /// Close screen is a request with a converted response here, distinct from the close-screen
        /// notice report below.
        /// </summary>
        private void OnEventCloseScreen(object sender, MessageScanBrowser1_1Library.DevExtCloseScreenEventArgs e)
        {
            CloseScreenEventArgs args = new CloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = FunctionVersion;
            args.Request = Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);
            OnEventCloseScreen(this, args);
            e.Response = Convert.EventCloseScreenParameter.ToResMessage(args.Response);
        }

        /// <summary>
        /// Follows the same request pattern for confirming a job start.
        /// </summary>
        private void OnEventConfirmStartJob(object sender, MessageScanBrowser1_1Library.DevExtConfirmStartJobEventArgs e)
        {
            ConfirmStartJobEventArgs args = new ConfirmStartJobEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = FunctionVersion;
            args.Request = Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);
            OnEventConfirmStartJob(this, args);
            e.Response = Convert.EventConfirmStartJobParameter.ToResMessage(args.Response);
        }

        /// <summary>
        /// Job status is one-way: it is converted with ToRptSdkIF, and nothing is returned through
        /// e.
        /// </summary>
        private void OnEventJobStatus(object sender, MessageScanBrowser1_1Library.DevExtJobStatusEventArgs e)
        {
            JobStatusEventArgs args = new JobStatusEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = FunctionVersion;
            args.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
            OnEventJobStatus(this, args);
        }

        /// <summary>
        /// Also one-way, so no response is set.
        /// </summary>
        private void OnEventNotifyCloseScreen(object sender, MessageScanBrowser1_1Library.DevExtNotifyCloseScreenEventArgs e)
        {
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = FunctionVersion;
            args.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
            OnEventNotifyCloseScreen(this, args);
        }

        private void OnEventDisconnect(object sender, MessageScanBrowser1_1Library.DevExtDisconnectEventArgs e)
        {
            DisconnectEventArgs args = new DisconnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = FunctionVersion;
            // The disconnect report is assembled field by field rather than through a converter.
            args.Report = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS.RptDisconnect();
            // e.Report must not be null. Each part is copied only when present, so missing parts
            // stay as the new report leaves them.
            if (e.Report.Session != null)
            {
                args.Report.Session = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session();
                // Only the session ID is copied.
                args.Report.Session.ID = e.Report.Session.ID;
            }
            if (e.Report.DeviceInformation != null)
            {
                args.Report.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS.DeviceInformation();
                // Only DeviceID is copied from the device information.
                args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
            }
            if (e.Report.ApplicationRegistration != null)
            {
                args.Report.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                // Only Node is copied from the registration.
                args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
            }
            // Forwarded after all three optional parts have been copied.
            OnEventDisconnect(this, args);
        }
    }
}
