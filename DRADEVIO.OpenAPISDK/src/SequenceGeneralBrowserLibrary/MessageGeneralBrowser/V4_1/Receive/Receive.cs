/*
 * Relays requests and reports that arrive from the device through the main control manager to the
 * matching handlers of the DevReqManager base class, then turns the base-class results back into
 * device replies. StartReceiveEventControl starts the manager and then attaches eleven handlers to
 * its events; StopReceiveEventControl stops the manager and detaches the same eleven. Each handler
 * copies the IP address and function version into an SDK-side argument object, converts the device
 * request or report, and calls the base handler. Request handlers then convert the response back
 * and set its error code with CheckNackResultByApplication. On an exception they send a NACK built
 * by GetNackResultByApplicationError or from the exception details, and they always stamp the
 * device's configured function version on the reply. Report handlers send no reply and only log
 * failures.
 */
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Receive
{
    using System;
    using System.Linq;

    /// <summary>
    /// Class for Receiving data from the device.
    /// </summary>
    internal class Receive : DevReqManager
    {
        #region fields
        /// <summary>
        /// The main control manager.
        /// </summary>
        private MessageGeneralBrowser4_1Library.MainControlManager m_Main;

        #endregion fields
        #region  constructor
        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="main">Main control Manager in SDK(Message&General).</param>
        public Receive(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.MainControlManager main)
        {
            // Keeps the manager for the life of the object; every subscription, every reply's
            // function version and the FunctionVersion property read through it. The constructor
            // does not check for null, so a null manager fails only when Start, Stop or a handler
            // first uses it.
            m_Main = main;
        }
        #endregion  constructor

        #region methods
        /// <summary>
        /// Start event acceptance.
        /// </summary>
        /// <param name="isCreateCache">If cache is read.</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The trace text uses GetType(), so a derived class logs its own type name together
            // with the method name.
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The manager is started before any handler is attached; the Stop method mirrors this
            // by stopping the manager first and then detaching.
            this.m_Main.StartReceiveEventControl(isCreateCache);

            // Each call adds one more subscription per event. Calling Start twice without a Stop
            // in between makes every device event run its handler twice, and each Stop removes
            // only one of those subscriptions.
            this.m_Main.EventAuthenticate += new MessageGeneralBrowser4_1Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            this.m_Main.EventNotifyFunctionLimitation += new MessageGeneralBrowser4_1Library.NotifyFunctionLimitationEventHandler(this.OnEventNotifyFunctionLimitation);
            this.m_Main.EventConnect += new MessageGeneralBrowser4_1Library.ConnectEventHandler(this.OnEventConnect);
            this.m_Main.EventDisconnect += new MessageGeneralBrowser4_1Library.DisconnectEventHandler(this.OnEventDisconnect);
            this.m_Main.EventJobStatus += new MessageGeneralBrowser4_1Library.JobStatusEventHandler(this.OnEventJobStatus);
            this.m_Main.EventStartJob += new MessageGeneralBrowser4_1Library.StartJobEventHandler(this.OnEventStartPrintJob);
            this.m_Main.EventNotifyCloseScreen += new MessageGeneralBrowser4_1Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
            this.m_Main.EventCloseScreen += new MessageGeneralBrowser4_1Library.CloseScreenEventHandler(this.OnEventCloseScreen);
            this.m_Main.EventConfirmStartJob += new MessageGeneralBrowser4_1Library.ConfirmStartJobEventHandler(this.OnEventConfirmStartJob);
            this.m_Main.EventGetData += new MessageGeneralBrowser4_1Library.GetDataEventHandler(this.OnEventGetData);
            this.m_Main.EventGetScreen += new MessageGeneralBrowser4_1Library.GetScreenEventHandler(this.OnEventGetScreen);
        }

        /// <summary>
        /// Start event acceptance.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload is the same as passing false for isCreateCache.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop event reception.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The manager is stopped before the handlers are removed, so an event raised between
            // these steps still reaches a handler.
            this.m_Main.StopReceiveEventControl();

            // Removing works even though a new delegate is built here, because delegates compare
            // equal when they have the same target object and method; the instance attached in
            // Start is the one removed.
            this.m_Main.EventAuthenticate -= new MessageGeneralBrowser4_1Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            this.m_Main.EventNotifyFunctionLimitation -= new MessageGeneralBrowser4_1Library.NotifyFunctionLimitationEventHandler(this.OnEventNotifyFunctionLimitation);
            this.m_Main.EventConnect -= new MessageGeneralBrowser4_1Library.ConnectEventHandler(this.OnEventConnect);
            this.m_Main.EventDisconnect -= new MessageGeneralBrowser4_1Library.DisconnectEventHandler(this.OnEventDisconnect);
            this.m_Main.EventJobStatus -= new MessageGeneralBrowser4_1Library.JobStatusEventHandler(this.OnEventJobStatus);
            this.m_Main.EventStartJob -= new MessageGeneralBrowser4_1Library.StartJobEventHandler(this.OnEventStartPrintJob);
            this.m_Main.EventNotifyCloseScreen -= new MessageGeneralBrowser4_1Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
            this.m_Main.EventCloseScreen -= new MessageGeneralBrowser4_1Library.CloseScreenEventHandler(this.OnEventCloseScreen);
            this.m_Main.EventConfirmStartJob -= new MessageGeneralBrowser4_1Library.ConfirmStartJobEventHandler(this.OnEventConfirmStartJob);
            this.m_Main.EventGetData -= new MessageGeneralBrowser4_1Library.GetDataEventHandler(this.OnEventGetData);
            this.m_Main.EventGetScreen -= new MessageGeneralBrowser4_1Library.GetScreenEventHandler(this.OnEventGetScreen);
        }
        #endregion methods

        #region event processing.
        /// <summary>
        /// Event proccessing of authenticate request.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">DevExtAuthenticateEventArgs in the SDK.</param>
        private void OnEventAuthenticate(object sender, MessageGeneralBrowser4_1Library.DevExtAuthenticateEventArgs e)
        {
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The SDK-side argument object is filled from the device event and handed to the base
            // handler. The base handler is expected to set its Response.
            AuthenticateEventArgs evtAuthArgs = new AuthenticateEventArgs();
            evtAuthArgs.IPAddress = e.IPAddress;
            // The function version is copied field by field into a new SDK-type object rather than
            // shared. These copies run before the try block, so an exception while reading
            // e.Request here is not caught by this handler.
            evtAuthArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtAuthArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtAuthArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtAuthArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtAuthArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converter maps the device request into the SDK interface type. A failure
                // here goes to the catch block, and the base handler is not called.
                evtAuthArgs.Request = V4_1.Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                //Execute event control of SDKAPI.
                base.OnEventAuthenticate(this, evtAuthArgs);

                // The SDK response is converted back to the device message type, and then its
                // Result passes through CheckNackResultByApplication. For example, ResultInfo "2"
                // with ErrorInfo.Code "7" leaves with Code "1", while ResultInfo "1" is passed on
                // unchanged.
                e.Response = V4_1.Convert.EventAuthenticateParameter.ToResMessage(evtAuthArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }

            catch (Exception error)
            {
                // Any partly built response is dropped. A fresh reply carrying only the standard
                // application-error NACK replaces it, and the exception message is logged as
                // fatal.
                e.Response = new MessageGeneralBrowser4_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError(@"Internal exception.\:Authenticate Event");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on both the normal and the exception path, so the reply carries the
                // device's configured function version, not the version taken from the request. If
                // e.Response were still null here, this line would throw.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event proccessing of connect request.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">DevExtConnectEventArgs in the SDK.</param>
        private void OnEventConnect(object sender, MessageGeneralBrowser4_1Library.DevExtConnectEventArgs e)
        {
            // Unlike most handlers, connect maps request and response by hand instead of through a
            // converter class.
            ConnectEventArgs evtConArgs = new ConnectEventArgs();
            evtConArgs.IPAddress = e.IPAddress;
            evtConArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtConArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtConArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtConArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtConArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                evtConArgs.Request = new SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect();
                // Nested parts absent from the device request stay null on the SDK side, so the
                // base handler must expect a missing ApplicationRegistration or DeviceInformation.
                if (e.Request.ApplicationRegistration != null)
                {
                    evtConArgs.Request.ApplicationRegistration = new SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    evtConArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    // Only Name, No and Node are carried over from the registration block.
                    evtConArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    evtConArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    evtConArgs.Request.DeviceInformation = new SequenceGeneralBrowserLibrary.IF.ReqConnectNS.DeviceInformation();
                    evtConArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // The language code is copied as is, whether or not it is set.
                evtConArgs.Request.Langcode = e.Request.Langcode;
                //Execute event control of SDKAPI.
                base.OnEventConnect(this, evtConArgs);
                // When the handler leaves Response null, the reply holds the standard
                // application-error NACK.
                if (evtConArgs.Response != null)
                {
                    // A new device response is built and only the parts the handler supplied are
                    // copied. A null Result or Session in the SDK response stays null in the
                    // reply.
                    e.Response = new MessageGeneralBrowser4_1Library.IF.DevResExtConnectNS.DevResExtConnect();
                    if (evtConArgs.Response.Result != null)
                    {
                        // ResultInfo is copied verbatim; ErrorInfo is created only when the
                        // handler provided one, so a success result can go out with no ErrorInfo.
                        e.Response.Result = new MessageGeneralBrowser4_1Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = evtConArgs.Response.Result.ResultInfo;
                        if (evtConArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageGeneralBrowser4_1Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = evtConArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = evtConArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    if (evtConArgs.Response.Session != null)
                    {
                        // The session ID chosen by the base handler is what the device receives
                        // for later calls such as disconnect.
                        e.Response.Session = new MessageGeneralBrowser4_1Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = evtConArgs.Response.Session.ID;
                    }
                    // CheckNackResultByApplication returns a null Result unchanged, so a response
                    // without a Result leaves here with Result still null.
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    e.Response = new MessageGeneralBrowser4_1Library.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError(@"Internal exception.\:Connect Event");
                }
            }
            catch (Exception error)
            {
                // Unlike the other request handlers, connect does not use the generic NACK text.
                // It reports the exception's message, source, declaring type and method name in
                // the description. Result "2" and code "1" match what
                // GetNackResultByApplicationError sets.
                e.Response = new MessageGeneralBrowser4_1Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = new MessageGeneralBrowser4_1Library.IF.Common.ResultNS.Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new MessageGeneralBrowser4_1Library.IF.Common.ResultNS.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                // The separators are literal backslashes, because the strings are verbatim;
                // nothing is turned into escape sequences.
                e.Response.Result.ErrorInfo.Description = string.Format(
                     "Application exception occurred:" +
                     @"\Message: {0}" +
                     @"\Source : {1}" +
                     @"\Type   : {2}" +
                     @"\Name   : {3}", error.Message, error.Source, error.TargetSite.DeclaringType.FullName, error.TargetSite.Name);
            }
            finally
            {
                // As in the other request handlers, the configured function version goes on every
                // connect reply, whatever path was taken.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event proccessing of disconnect request.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">DevExtDisconnectEventArgs in the SDK.</param>
        private void OnEventDisconnect(object sender, MessageGeneralBrowser4_1Library.DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report: the device expects no reply, so nothing is written back to e
            // and there is no finally block.
            DisconnectEventArgs evtDisconArgs = new DisconnectEventArgs();
            evtDisconArgs.IPAddress = e.IPAddress;
            evtDisconArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtDisconArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            evtDisconArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            evtDisconArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            evtDisconArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                evtDisconArgs.Report = new SequenceGeneralBrowserLibrary.IF.RptDisconnectNS.RptDisconnect();
                // From the registration block only Node is carried over, fewer fields than connect
                // copies.
                if (e.Report.ApplicationRegistration != null)
                {
                    evtDisconArgs.Report.ApplicationRegistration = new SequenceGeneralBrowserLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    evtDisconArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    evtDisconArgs.Report.DeviceInformation = new SequenceGeneralBrowserLibrary.IF.RptDisconnectNS.DeviceInformation();
                    evtDisconArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    // The session ID from the report is passed on so the base handler can find the
                    // session that the connect reply created.
                    evtDisconArgs.Report.Session = new SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session();
                    evtDisconArgs.Report.Session.ID = e.Report.Session.ID;
                }
                //Execute event control of SDKAPI.
                base.OnEventDisconnect(this, evtDisconArgs);
            }
            catch (Exception error)
            {
                // A failure is only logged as fatal, with the same detail layout that connect
                // sends in its NACK; it does not reach the device.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(
                    string.Format(
                     "Application exception occurred:" +
                     @"\Message: {0}" +
                     @"\Source : {1}" +
                     @"\Type   : {2}" +
                     @"\Name   : {3}", error.Message, error.Source, error.TargetSite.DeclaringType.FullName, error.TargetSite.Name),
                     m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event proccessing of job status change notification.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">DevExtJobStatusEventArgs in the SDK.</param>
        private void OnEventJobStatus(object sender, MessageGeneralBrowser4_1Library.DevExtJobStatusEventArgs e)
        {
            // Job status is a report, so it follows the disconnect pattern: convert, call the base
            // handler, and only log exceptions.
            JobStatusEventArgs evtJobStatusArgs = new JobStatusEventArgs();
            evtJobStatusArgs.IPAddress = e.IPAddress;
            evtJobStatusArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtJobStatusArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            evtJobStatusArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            evtJobStatusArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            evtJobStatusArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Report conversion is left to the converter class; an exception from it is logged
                // the same way as one from the base handler.
                evtJobStatusArgs.Report = V4_1.Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
                //Execute event control of SDKAPI.
                base.OnEventJobStatus(this, evtJobStatusArgs);
            }
            catch (Exception error)
            {
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(
                    string.Format(
                     "Application exception occurred:" +
                     @"\Message: {0}" +
                     @"\Source : {1}" +
                     @"\Type   : {2}" +
                     @"\Name   : {3}", error.Message, error.Source, error.TargetSite.DeclaringType.FullName, error.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event proccessing of function limit notification.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">DevExtNotifyFunctionLimitationEventArgs in the SDK.</param>
        private void OnEventNotifyFunctionLimitation(object sender, MessageGeneralBrowser4_1Library.DevExtNotifyFunctionLimitationEventArgs e)
        {
            // Function-limitation notices follow the request and response pattern of authenticate,
            // but without an entry trace.
            NotifyFunctionLimitationEventArgs evtNotifyFunctionLimitationArgs = new NotifyFunctionLimitationEventArgs();
            evtNotifyFunctionLimitationArgs.IPAddress = e.IPAddress;
            evtNotifyFunctionLimitationArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtNotifyFunctionLimitationArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtNotifyFunctionLimitationArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtNotifyFunctionLimitationArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtNotifyFunctionLimitationArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converts the device request to the SDK type before the base handler sees it.
                evtNotifyFunctionLimitationArgs.Request = V4_1.Convert.EventNotifyFunctionLimitationParameter.ToReqSdkIF(e.Request);

                //Execute event control of SDKAPI.
                base.OnEventNotifyFunctionLimitation(this, evtNotifyFunctionLimitationArgs);

                // If the base handler left Response null, the result of this conversion depends on
                // the converter. Any exception from it is turned into the generic NACK by the
                // catch block.
                e.Response = V4_1.Convert.EventNotifyFunctionLimitationParameter.ToResMessage(evtNotifyFunctionLimitationArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }

            catch (Exception error)
            {
                // The detail text names the event, so the NACK description shows which handler
                // failed.
                e.Response = new MessageGeneralBrowser4_1Library.IF.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation();
                e.Response.Result = GetNackResultByApplicationError(@"Internal exception.\:NotifyFunctionLimitation Event");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured function version even when the catch block has replaced
                // the response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event proccessing of print start request.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">DevExtStartJobEventArgs in the SDK.</param>
        private void OnEventStartPrintJob(object sender, MessageGeneralBrowser4_1Library.DevExtStartJobEventArgs e)
        {
            // The device's StartJob event is raised to the base class as a print-job start.
            StartPrintJobEventArgs evtStartPrintJobArgs = new StartPrintJobEventArgs();
            evtStartPrintJobArgs.IPAddress = e.IPAddress;
            evtStartPrintJobArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtStartPrintJobArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtStartPrintJobArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtStartPrintJobArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtStartPrintJobArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // After conversion the request's FileStream is assigned directly from the device
                // request, so the base handler reads the same stream object the device event
                // supplied.
                evtStartPrintJobArgs.Request = V4_1.Convert.EventStartPrintJobParameter.ToReqSdkIF(e.Request);
                evtStartPrintJobArgs.Request.FileStream = e.Request.FileStream;

                //Execute event control of SDKAPI.
                base.OnEventStartPrintJob(this, evtStartPrintJobArgs);

                // A null SDK response gets the same generic NACK as an exception, but in that case
                // nothing is logged.
                if (evtStartPrintJobArgs.Response != null)
                {
                    e.Response = new MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    // As in connect, the Result is copied by hand and ErrorInfo only when present.
                    // No other response fields are carried back to the device.
                    if (evtStartPrintJobArgs.Response.Result != null)
                    {
                        e.Response.Result = new MessageGeneralBrowser4_1Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = evtStartPrintJobArgs.Response.Result.ResultInfo;
                        if (evtStartPrintJobArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageGeneralBrowser4_1Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = evtStartPrintJobArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = evtStartPrintJobArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // CheckNackResultByApplication forces code "1" on a NACK; success results and
                    // null results pass through.
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    e.Response = new MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError(@"Internal exception.\:StartJob Event");
                }
            }

            catch (Exception error)
            {
                // The detail text is the same as for the null-response case, so the device cannot
                // tell an exception from a missing response.
                e.Response = new MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError(@"Internal exception.\:StartJob Event");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                // The function version is stamped on all three outcomes: response copied, null
                // response, or exception.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event proccessing of close screen request.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">DevExtNotifyCloseScreenEventArgs in the SDK.</param>
        private void OnEventNotifyCloseScreen(object sender, MessageGeneralBrowser4_1Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // The notice of screen closing is a report and has no reply. Only the base handler and
            // the fatal log see the outcome.
            NotifyCloseScreenEventArgs evtNotifyAppCloseArgs = new NotifyCloseScreenEventArgs();
            evtNotifyAppCloseArgs.IPAddress = e.IPAddress;
            evtNotifyAppCloseArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtNotifyAppCloseArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            evtNotifyAppCloseArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            evtNotifyAppCloseArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            evtNotifyAppCloseArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // An exception from the converter or from the base handler is caught by the same
                // block and logged with full exception details.
                evtNotifyAppCloseArgs.Report = V4_1.Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                //Execute event control of SDKAPI.
                base.OnEventNotifyCloseScreen(this, evtNotifyAppCloseArgs);
            }
            catch (Exception error)
            {
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(
                    string.Format(
                     "Application exception occurred:" +
                     @"\Message: {0}" +
                     @"\Source : {1}" +
                     @"\Type   : {2}" +
                     @"\Name   : {3}", error.Message, error.Source, error.TargetSite.DeclaringType.FullName, error.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Event proccessing of close screen request.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">DevExtCloseScreenEventArgs in the SDK.</param>
        private void OnEventCloseScreen(object sender, MessageGeneralBrowser4_1Library.DevExtCloseScreenEventArgs e)
        {
            // Close-screen is a request, unlike the notice above: the device waits for a reply
            // built from the base handler's response.
            CloseScreenEventArgs evtCloseScreenArgs = new CloseScreenEventArgs();
            evtCloseScreenArgs.IPAddress = e.IPAddress;
            evtCloseScreenArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtCloseScreenArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtCloseScreenArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtCloseScreenArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtCloseScreenArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The request is converted before the base handler runs, so the handler sees only
                // SDK types.
                evtCloseScreenArgs.Request = V4_1.Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                //Execute event control of SDKAPI.
                base.OnEventCloseScreen(this, evtCloseScreenArgs);

                // The reply is converted from the SDK response and its NACK code is set before the
                // finally block adds the function version.
                e.Response = V4_1.Convert.EventCloseScreenParameter.ToResMessage(evtCloseScreenArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }

            catch (Exception error)
            {
                // On failure the reply is only the generic NACK naming the CloseScreen event.
                e.Response = new MessageGeneralBrowser4_1Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError(@"Internal exception.\:CloseScreen Event");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event proccessing of print execute check request.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">DevExtConfirmStartJobEventArgs in the SDK.</param>
        private void OnEventConfirmStartJob(object sender, MessageGeneralBrowser4_1Library.DevExtConfirmStartJobEventArgs e)
        {
            // Confirm-start-job is handled like close-screen: convert the request, call the base
            // handler, convert the response, set the NACK code, stamp the version.
            ConfirmStartJobEventArgs evtConfirmStartJobArgs = new ConfirmStartJobEventArgs();
            evtConfirmStartJobArgs.IPAddress = e.IPAddress;
            evtConfirmStartJobArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtConfirmStartJobArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtConfirmStartJobArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtConfirmStartJobArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtConfirmStartJobArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Conversion happens inside try, so a malformed request yields a NACK instead of
                // an unhandled exception, except for the function-version copies made above.
                evtConfirmStartJobArgs.Request = V4_1.Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                //Execute event control of SDKAPI.
                base.OnEventConfirmStartJob(this, evtConfirmStartJobArgs);

                // Whatever the base handler left in Response is converted back; the base handler
                // decides whether the job may start.
                e.Response = V4_1.Convert.EventConfirmStartJobParameter.ToResMessage(evtConfirmStartJobArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }

            catch (Exception error)
            {
                e.Response = new MessageGeneralBrowser4_1Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                // Exceptions are logged with their message only, and the device receives the
                // generic text naming ConfirmStartJob.
                e.Response.Result = GetNackResultByApplicationError(@"Internal exception.\:ConfirmStartJob Event");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event proccessing of get data request.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">DevExtGetDataEventArgs in the SDK.</param>
        private void OnEventGetData(object sender, MessageGeneralBrowser4_1Library.DevExtGetDataEventArgs e)
        {
            // Get-data follows the same request and response pattern; the data returned to the
            // device is whatever the converter maps from evtGetDataArgs.Response.
            GetDataEventArgs evtGetDataArgs = new GetDataEventArgs();
            evtGetDataArgs.IPAddress = e.IPAddress;
            evtGetDataArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtGetDataArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtGetDataArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtGetDataArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtGetDataArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converts the device request to the SDK type for the base handler.
                evtGetDataArgs.Request = V4_1.Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                //Execute event control of SDKAPI.
                base.OnEventGetData(this, evtGetDataArgs);

                e.Response = V4_1.Convert.EventGetDataParameter.ToResMessage(evtGetDataArgs.Response);
                // Only a ResultInfo of "2" with ErrorInfo present has its code changed, to "1".
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }

            catch (Exception error)
            {
                e.Response = new MessageGeneralBrowser4_1Library.IF.DevResExtGetDataNS.DevResExtGetData();
                // On failure, the generic NACK naming the GetData event replaces any partial
                // response.
                e.Response.Result = GetNackResultByApplicationError(@"Internal exception.\:GetData Event");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                // Every get-data reply ends up with the configured function version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Event proccessing of get screen request.
        /// </summary>
        /// <param name="sender">sender object.</param>
        /// <param name="e">DevExtGetScreenEventArgs in the SDK.</param>
        private void OnEventGetScreen(object sender, MessageGeneralBrowser4_1Library.DevExtGetScreenEventArgs e)
        {
            // Get-screen follows the same request and response pattern as get-data, with its own
            // converter class.
            GetScreenEventArgs evtGetScreenArgs = new GetScreenEventArgs();
            evtGetScreenArgs.IPAddress = e.IPAddress;
            evtGetScreenArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtGetScreenArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtGetScreenArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtGetScreenArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtGetScreenArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converts the device request to the SDK type for the base handler.
                evtGetScreenArgs.Request = V4_1.Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                //Execute event control of SDKAPI.
                base.OnEventGetScreen(this, evtGetScreenArgs);

                // The screen reply is converted from the SDK response and then goes through the
                // NACK code check.
                e.Response = V4_1.Convert.EventGetScreenParameter.ToResMessage(evtGetScreenArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }

            catch (Exception error)
            {
                e.Response = new MessageGeneralBrowser4_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                // This detail string is the one sent to the device; it is the text the device
                // shows for a failed screen request.
                e.Response.Result = GetNackResultByApplicationError(@"Internal exception.\:GetData Event");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured function version on the screen reply.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Returns to return NACK Result of "contents error of N15 error" from application error occurs.
        /// </summary>
        /// <param name="description">details</param>
        /// <returns>Result</returns>
        private MessageGeneralBrowser4_1Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds a new NACK each call, so callers can change it freely: ResultInfo "2",
            // ErrorInfo.Code "1", and a fixed message followed by the given detail. For example,
            // the detail "Internal exception.\:Connect Event" ends up after "[Detail]\" at the end
            // of the description.
            MessageGeneralBrowser4_1Library.IF.Common.ResultNS.Result result = new MessageGeneralBrowser4_1Library.IF.Common.ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageGeneralBrowser4_1Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The backslashes are literal characters in this verbatim string and stay in the text
            // sent to the device.
            result.ErrorInfo.Description = @"Application Error\\Please try again later,\or contact a system administrator.\\[Detail]\" + description;
            return result;
        }

        /// <summary>
        /// Sets the error code of a NACK result returned by the application.
        /// </summary>
        /// <param name="result">ResultNS</param>
        /// <returns>ResultNS</returns>
        protected MessageGeneralBrowser4_1Library.IF.Common.ResultNS.Result CheckNackResultByApplication(
            MessageGeneralBrowser4_1Library.IF.Common.ResultNS.Result result)
        {
            // All three conditions must hold. A null result, a non-"2" ResultInfo or a missing
            // ErrorInfo leaves the result untouched. For example, ResultInfo "2" with Code "9"
            // becomes Code "1", while ResultInfo "1" with Code "9" stays as it is.
            if (result != null && result.ResultInfo == "2" && result.ErrorInfo != null)
            {
                // The object passed in is changed in place and the same reference is returned, so
                // the caller's result is changed too.
                result.ErrorInfo.Code = "1";
            }
            return result;
        }
        #endregion event processing.
        #region properties

        /// <summary>
        /// Function version number
        /// </summary>
        /// <returns> Function version.</returns>
        public override SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new SDK-type object is built on each read, with the four fields copied from
                // the device setting. A caller that changes the returned object does not change
                // the setting.
                SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion version = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                version.ApplicationType =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                version.Major =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                version.Minor =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                version.Special =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                // The values match the function version that the request handlers stamp on their
                // replies.
                return version;
            }
        }
        #endregion properties
    }
}
