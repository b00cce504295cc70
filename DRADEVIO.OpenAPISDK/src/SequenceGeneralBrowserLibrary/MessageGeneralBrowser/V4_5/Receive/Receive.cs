/*
 * Bridges the events that a MessageGeneralBrowser4_5Library MainControlManager raises to the
 * SDK-side event dispatch of the DevReqManager base class. StartReceiveEventControl starts the
 * manager and attaches one private handler for each of its eleven events, and
 * StopReceiveEventControl stops it and detaches the same eleven. Each handler builds a new
 * SDK-side event argument, copies in the sender's IP address and function version, converts the
 * request or report, and passes the result to the matching base-class method. For the eight
 * request events, the application's response is converted back into the message reply and its
 * error code is normalized. The reply's function version is then overwritten from the manager's
 * device communication setting. Exceptions raised during conversion or dispatch become a fixed
 * application-error NACK. The three report events (disconnect, job status and close-screen notice)
 * send no reply and only log exceptions.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Receive
{
    /// <summary>
    /// Holds no protocol logic of its own: it translates between the library's Dev* event arguments
    /// and the SDK event arguments dispatched by the base class, for one manager instance.
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Raises every incoming event and supplies the device communication setting, whose
        /// function version goes into each reply and into the FunctionVersion property; set only in
        /// the constructor.
        /// </summary>
        private MessageGeneralBrowser4_5Library.MainControlManager m_Main;

        /// <summary>
        /// The manager is only stored here and no event is attached yet, so nothing reaches the
        /// application until StartReceiveEventControl runs.
        /// </summary>
        public Receive(MessageGeneralBrowser4_5Library.MainControlManager main)
        {
            this.m_Main = main;
        }
        /// <summary>
        /// Starts the manager first, passing isCreateCache through unchanged, and only then
        /// attaches the handlers. Because += adds another delegate on every call, each start should
        /// be paired with one stop, or every handler would run more than once per event.
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Traces the runtime type name and the current method name, tagged with the base
            // class's m_MFPLogInfo.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            this.m_Main.StartReceiveEventControl(isCreateCache);

            // Each subscription wraps a private handler in the library's delegate type.
            // StopReceiveEventControl removes exactly these eleven pairs, so an event added here
            // must also be removed there. Note that EventStartJob is served by
            // OnEventStartPrintJob.
            this.m_Main.EventAuthenticate += new MessageGeneralBrowser4_5Library.AuthenticateEventHandler(OnEventAuthenticate);
            this.m_Main.EventNotifyFunctionLimitation += new MessageGeneralBrowser4_5Library.NotifyFunctionLimitationEventHandler(OnEventNotifyFunctionLimitation);
            this.m_Main.EventConnect += new MessageGeneralBrowser4_5Library.ConnectEventHandler(OnEventConnect);
            this.m_Main.EventDisconnect += new MessageGeneralBrowser4_5Library.DisconnectEventHandler(OnEventDisconnect);
            this.m_Main.EventJobStatus += new MessageGeneralBrowser4_5Library.JobStatusEventHandler(OnEventJobStatus);
            this.m_Main.EventStartJob += new MessageGeneralBrowser4_5Library.StartJobEventHandler(OnEventStartPrintJob);
            this.m_Main.EventNotifyCloseScreen += new MessageGeneralBrowser4_5Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            this.m_Main.EventCloseScreen += new MessageGeneralBrowser4_5Library.CloseScreenEventHandler(OnEventCloseScreen);
            this.m_Main.EventConfirmStartJob += new MessageGeneralBrowser4_5Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
            this.m_Main.EventGetData += new MessageGeneralBrowser4_5Library.GetDataEventHandler(OnEventGetData);
            this.m_Main.EventGetScreen += new MessageGeneralBrowser4_5Library.GetScreenEventHandler(OnEventGetScreen);
        }

        /// <summary>
        /// Passes false for isCreateCache; otherwise identical to the overload above.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Mirrors StartReceiveEventControl: stops the manager, then detaches all eleven handlers
        /// in the same order they were attached.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            this.m_Main.StopReceiveEventControl();


            // Removing with a newly constructed delegate still works, because .NET delegate
            // equality compares the target object and the method, not the delegate instance;
            // removing a handler that was never attached does nothing.
            this.m_Main.EventAuthenticate -= new MessageGeneralBrowser4_5Library.AuthenticateEventHandler(OnEventAuthenticate);
            this.m_Main.EventNotifyFunctionLimitation -= new MessageGeneralBrowser4_5Library.NotifyFunctionLimitationEventHandler(OnEventNotifyFunctionLimitation);
            this.m_Main.EventConnect -= new MessageGeneralBrowser4_5Library.ConnectEventHandler(OnEventConnect);
            this.m_Main.EventDisconnect -= new MessageGeneralBrowser4_5Library.DisconnectEventHandler(OnEventDisconnect);
            this.m_Main.EventJobStatus -= new MessageGeneralBrowser4_5Library.JobStatusEventHandler(OnEventJobStatus);
            this.m_Main.EventStartJob -= new MessageGeneralBrowser4_5Library.StartJobEventHandler(OnEventStartPrintJob);
            this.m_Main.EventNotifyCloseScreen -= new MessageGeneralBrowser4_5Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            this.m_Main.EventCloseScreen -= new MessageGeneralBrowser4_5Library.CloseScreenEventHandler(OnEventCloseScreen);
            this.m_Main.EventConfirmStartJob -= new MessageGeneralBrowser4_5Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
            this.m_Main.EventGetData -= new MessageGeneralBrowser4_5Library.GetDataEventHandler(OnEventGetData);
            this.m_Main.EventGetScreen -= new MessageGeneralBrowser4_5Library.GetScreenEventHandler(OnEventGetScreen);
        }

        /// <summary>
        /// 受信指示(認証)のデフォルトハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">アプリからの受信指示(認証)インターフェースの構造体</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The four FunctionVersion fields are copied from the incoming request, so the
            // application sees the version the sender used. The reply later carries the locally
            // configured version instead.
            AuthenticateEventArgs authenticateEventArgs = new AuthenticateEventArgs();
            authenticateEventArgs.IPAddress = e.IPAddress;
            authenticateEventArgs.FunctionVersion = new FunctionVersion();
            authenticateEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            authenticateEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            authenticateEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            authenticateEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converter produces the SDK-side request object that the application reads.
                authenticateEventArgs.Request = MessageGeneralBrowser.V4_5.Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // The base class dispatches to the application, which is expected to fill
                // authenticateEventArgs.Response; that response is read back right after this call
                // returns.
                base.OnEventAuthenticate(this, authenticateEventArgs);

                // If this yields null, the next line throws a NullReferenceException, and the
                // catch block turns that into the standard NACK. So e.Response is never null when
                // the finally block runs.
                e.Response = MessageGeneralBrowser.V4_5.Convert.EventAuthenticateParameter.ToResMessage(authenticateEventArgs.Response);
                // Forces any application error code into the single application-error code; see
                // CheckNackResultByApplication.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                // Replaces any partially assigned reply, so a half-converted response is never
                // sent; the exception text is only logged, not returned to the sender.
                e.Response = new MessageGeneralBrowser4_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on success and on exception, so the reply always carries the setting's
                // function version object, whatever the application put there.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 受信指示(接続)のデフォルトハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">アプリからの受信指示(接続)インターフェースの構造体</param>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {

            // Unlike the other request handlers, this one copies request and response field by
            // field instead of through a Convert class, and it writes no entry trace.
            ConnectEventArgs connectEventArgs = new ConnectEventArgs();
            connectEventArgs.IPAddress = e.IPAddress;

            connectEventArgs.FunctionVersion = new FunctionVersion();
            connectEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            connectEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            connectEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            connectEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // A new ReqConnect is always created, so the application never receives a null
                // Request, while its nested objects stay null when the message lacks them.
                connectEventArgs.Request = new IF.ReqConnectNS.ReqConnect();
                // ApplicationRegistration 
                if (e.Request.ApplicationRegistration != null)
                {
                    // Connect copies Name, No and Node here, whereas OnEventDisconnect copies only
                    // Node.
                    connectEventArgs.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    connectEventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    connectEventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    connectEventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                // DeviceInformation
                if (e.Request.DeviceInformation != null)
                {
                    connectEventArgs.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    connectEventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied unconditionally, including a null value.
                connectEventArgs.Request.Langcode = e.Request.Langcode;

                // After dispatch, the application's Response decides which of the two branches
                // below builds the reply.
                base.OnEventConnect(this, connectEventArgs);

                // Response
                if (connectEventArgs.Response != null)
                {
                    // Only Result (with its ErrorInfo) and Session are copied into the reply.
                    e.Response = new MessageGeneralBrowser4_5Library.IF.DevResExtConnectNS.DevResExtConnect();

                    // Result
                    if (connectEventArgs.Response.Result != null)
                    {
                        // A new Result object is built for the reply rather than reusing the
                        // application's instance, copying ResultInfo and, when present, the error
                        // code and description.
                        e.Response.Result = new MessageGeneralBrowser4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = connectEventArgs.Response.Result.ResultInfo;

                        if (connectEventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageGeneralBrowser4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = connectEventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = connectEventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Session
                    if (connectEventArgs.Response.Session != null)
                    {
                        // The session ID chosen by the application is what the sender receives in
                        // the reply.
                        e.Response.Session = new MessageGeneralBrowser4_5Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = connectEventArgs.Response.Session.ID;
                    }

                    // When the application supplied no Result, e.Response.Result stays null, and
                    // CheckNackResultByApplication returns null unchanged, so the reply then
                    // carries no Result.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // An application that leaves Response null is answered with the standard NACK
                    // whose detail names the Connect event.
                    e.Response = new MessageGeneralBrowser4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }

            }
            catch (Exception ex)
            {
                // This NACK is built inline instead of through GetNackResultByApplicationError. It
                // uses the same ResultInfo "2" and Code "1", but the description carries exception
                // details, and nothing is logged.
                e.Response = new MessageGeneralBrowser4_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = new MessageGeneralBrowser4_5Library.IF.Common.ResultNS.Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new MessageGeneralBrowser4_5Library.IF.Common.ResultNS.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                // The description lists the exception message, its source, and the declaring type
                // and name of the method that threw.
                e.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // As in the other request handlers, the reply's function version always comes from
                // the device communication setting, overwriting anything set above.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 受信指示(切断)のデフォルトハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">アプリからの受信指示(切断)インターフェースの構造体</param>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // This is a report event: it reads e.Report instead of e.Request and sets no response,
            // so there is no finally block and the application's handling produces nothing to send
            // back.
            DisconnectEventArgs disconnectEventArgs = new DisconnectEventArgs();
            disconnectEventArgs.IPAddress = e.IPAddress;

            disconnectEventArgs.FunctionVersion = new FunctionVersion();
            disconnectEventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            disconnectEventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            disconnectEventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            disconnectEventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // A new RptDisconnect is always created; ApplicationRegistration,
                // DeviceInformation and Session are filled only when present in the message.
                disconnectEventArgs.Report = new IF.RptDisconnectNS.RptDisconnect();
                // ApplicationRegistration
                if (e.Report.ApplicationRegistration != null)
                {
                    disconnectEventArgs.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
                    disconnectEventArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                // DeviceInformation
                if (e.Report.DeviceInformation != null)
                {
                    disconnectEventArgs.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                    disconnectEventArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // Session 
                if (e.Report.Session != null)
                {
                    disconnectEventArgs.Report.Session = new IF.Common.SessionNS.Session();
                    disconnectEventArgs.Report.Session.ID = e.Report.Session.ID;
                }
                // The base class dispatches the report to the application; any exception it lets
                // escape is caught below.
                base.OnEventDisconnect(this, disconnectEventArgs);

            }
            catch (Exception ex)
            {
                // Exceptions are only logged as Fatal, with message, source, declaring type and
                // method, and the handler then returns normally to the manager.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }

        }

        /// <summary>
        /// ジョブステータス通知受信指示のデフォルトハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">アプリからのジョブステータス通知受信指示インターフェースの構造体</param>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // Report event like OnEventDisconnect, but the report body is converted by
            // EventJobStatusParameter instead of being copied by hand.
            JobStatusEventArgs jobStatusEventArgs = new JobStatusEventArgs();
            jobStatusEventArgs.IPAddress = e.IPAddress;

            jobStatusEventArgs.FunctionVersion = new FunctionVersion();
            jobStatusEventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            jobStatusEventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            jobStatusEventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            jobStatusEventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Conversion and dispatch share one try block, so a converter exception is logged
                // the same way as an application exception.
                jobStatusEventArgs.Report = MessageGeneralBrowser.V4_5.Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                base.OnEventJobStatus(this, jobStatusEventArgs);
            }
            catch (Exception ex)
            {
                // Logged only; no reply exists for a job status report.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 受信指示（機能制限状態通知）のデフォルトハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">アプリからの受信指示(機能制限状態通知）インターフェースの構造体</param>
        private void OnEventNotifyFunctionLimitation(object sender, DevExtNotifyFunctionLimitationEventArgs e)
        {
            // Follows the same request, dispatch, convert-back and normalize sequence as
            // OnEventAuthenticate, without the entry trace.
            NotifyFunctionLimitationEventArgs notifyFunctionLimitationEventArgs = new NotifyFunctionLimitationEventArgs();
            notifyFunctionLimitationEventArgs.IPAddress = e.IPAddress;

            notifyFunctionLimitationEventArgs.FunctionVersion = new FunctionVersion();
            notifyFunctionLimitationEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            notifyFunctionLimitationEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            notifyFunctionLimitationEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            notifyFunctionLimitationEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converter builds the SDK-side request that the application reads.
                notifyFunctionLimitationEventArgs.Request = MessageGeneralBrowser.V4_5.Convert.EventNotifyFunctionLimitationParameter.ToReqSdkIF(e.Request);

                base.OnEventNotifyFunctionLimitation(this, notifyFunctionLimitationEventArgs);

                // A null result here makes the next line throw, which routes the reply to the NACK
                // in the catch block.
                e.Response = MessageGeneralBrowser.V4_5.Convert.EventNotifyFunctionLimitationParameter.ToResMessage(notifyFunctionLimitationEventArgs.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                // The NACK detail names the NotifyFunctionLimitation event, so the sender can tell
                // which handler failed.
                e.Response = new MessageGeneralBrowser4_5Library.IF.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyFunctionLimitation Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Always overwrites the reply's function version from the device communication
                // setting, on both paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 受信指示(印刷開始)のデフォルトハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">アプリからの受信指示(印刷開始)インターフェースの構造体</param>
        private void OnEventStartPrintJob(object sender, DevExtStartJobEventArgs e)
        {
            // Serves the manager's EventStartJob. The response is copied back by hand, as in
            // OnEventConnect, rather than through a converter.
            StartPrintJobEventArgs startPrintJobEventArgs = new StartPrintJobEventArgs();
            startPrintJobEventArgs.IPAddress = e.IPAddress;
            startPrintJobEventArgs.FunctionVersion = new FunctionVersion();
            startPrintJobEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            startPrintJobEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            startPrintJobEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            startPrintJobEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // This assigns a new Request object to startPrintJobEventArgs.
                startPrintJobEventArgs.Request = MessageGeneralBrowser.V4_5.Convert.EventStartPrintJobParameter.ToReqSdkIF(e.Request);
                
                // Must follow the conversion, which replaces the Request object. FileStream is
                // assigned directly from the message request, so the application reads the value
                // the manager delivered.
                startPrintJobEventArgs.Request.FileStream = e.Request.FileStream;

                // After dispatch, the application's Response is read to build the reply.
                base.OnEventStartPrintJob(this, startPrintJobEventArgs);
                // When the application leaves Response null, the reply holds the standard
                // application-error NACK.
                if (startPrintJobEventArgs.Response != null)
                {
                    // A new reply object is built and only Result with its ErrorInfo is copied
                    // from the application's response.
                    e.Response = new MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    if (startPrintJobEventArgs.Response.Result != null)
                    {
                        e.Response.Result = new MessageGeneralBrowser4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = startPrintJobEventArgs.Response.Result.ResultInfo;

                        if (startPrintJobEventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageGeneralBrowser4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = startPrintJobEventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = startPrintJobEventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // A missing application Result leaves e.Response.Result null, and
                    // CheckNackResultByApplication passes that null through.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // Uses the same detail text as the exception path, so the reply alone does not
                    // show whether the application returned no response or an exception occurred;
                    // only the exception path is logged.
                    e.Response = new MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (Exception ex)
            {
                // Replaces any reply assigned before the exception, then logs only the exception
                // message.
                e.Response = new MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Always overwrites the reply's function version from the device communication
                // setting, on both paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 受信指示（画面消去通知）のデフォルトハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">アプリからの受信指示(画面消去通知）インターフェースの構造体</param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // Report event: the converted report is dispatched and no reply is produced.
            NotifyCloseScreenEventArgs notifyCloseScreenEventArgs = new NotifyCloseScreenEventArgs();
            notifyCloseScreenEventArgs.IPAddress = e.IPAddress;

            notifyCloseScreenEventArgs.FunctionVersion = new FunctionVersion();
            notifyCloseScreenEventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            notifyCloseScreenEventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            notifyCloseScreenEventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            notifyCloseScreenEventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // A converter exception and an application exception both reach the same catch
                // block and are only logged.
                notifyCloseScreenEventArgs.Report = MessageGeneralBrowser.V4_5.Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                base.OnEventNotifyCloseScreen(this, notifyCloseScreenEventArgs);

            }
            catch (Exception ex)
            {
                // Logged as Fatal with the exception's message, source, type and method; the
                // manager gets no error indication.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 受信指示（画面消去）のデフォルトハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生元</param>
        /// <param name="e">アプリからの受信指示(画面消去）インターフェースの構造体</param>
        private void OnEventCloseScreen(object sender, DevExtCloseScreenEventArgs e)
        {
            // Request event handled like OnEventAuthenticate: convert, dispatch, convert back,
            // normalize, and stamp the version.
            CloseScreenEventArgs closeScreenEventArgs = new CloseScreenEventArgs();
            closeScreenEventArgs.IPAddress = e.IPAddress;

            closeScreenEventArgs.FunctionVersion = new FunctionVersion();
            closeScreenEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            closeScreenEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            closeScreenEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            closeScreenEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converter produces the SDK-side request handed to the application.
                closeScreenEventArgs.Request = MessageGeneralBrowser.V4_5.Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);
                
                base.OnEventCloseScreen(this, closeScreenEventArgs);
                // If the application leaves Response unset and this yields null, the next line
                // throws, and the catch block supplies the NACK.
                e.Response = MessageGeneralBrowser.V4_5.Convert.EventCloseScreenParameter.ToResMessage(closeScreenEventArgs.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                // The NACK detail names the CloseScreen event; the exception message is only
                // logged.
                e.Response = new MessageGeneralBrowser4_5Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Always overwrites the reply's function version from the device communication
                // setting, on both paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// 受信指示(印刷開始最終確認)のデフォルトハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">アプリからの受信指示(印刷開始最終確認)インターフェースの構造体</param>
        private void OnEventConfirmStartJob(object sender, DevExtConfirmStartJobEventArgs e)
        {
            // Same sequence as OnEventCloseScreen, using the EventConfirmStartJobParameter
            // converters.
            ConfirmStartJobEventArgs confirmStartJobEventArgs = new ConfirmStartJobEventArgs();
            confirmStartJobEventArgs.IPAddress = e.IPAddress;

            confirmStartJobEventArgs.FunctionVersion = new FunctionVersion();
            confirmStartJobEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            confirmStartJobEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            confirmStartJobEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            confirmStartJobEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converter produces the SDK-side request handed to the application.
                confirmStartJobEventArgs.Request = MessageGeneralBrowser.V4_5.Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                base.OnEventConfirmStartJob(this, confirmStartJobEventArgs);
                // A null result here makes the next line throw and yields the ConfirmStartJob NACK
                // from the catch block.
                e.Response = MessageGeneralBrowser.V4_5.Convert.EventConfirmStartJobParameter.ToResMessage(confirmStartJobEventArgs.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                // Replaces any partial reply, so the sender receives only the fixed NACK for this
                // event.
                e.Response = new MessageGeneralBrowser4_5Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Always overwrites the reply's function version from the device communication
                // setting, on both paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 受信指示(データ取得)のデフォルトハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">アプリからの受信指示(データ取得)インターフェースの構造体</param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // Same sequence as OnEventCloseScreen, using the EventGetDataParameter converters.
            GetDataEventArgs getDataEventArgs = new GetDataEventArgs();
            getDataEventArgs.IPAddress = e.IPAddress;

            getDataEventArgs.FunctionVersion = new FunctionVersion();
            getDataEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            getDataEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            getDataEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            getDataEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converter produces the SDK-side request handed to the application.
                getDataEventArgs.Request = MessageGeneralBrowser.V4_5.Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                
                base.OnEventGetData(this, getDataEventArgs);
                // A null result here makes the next line throw and yields the GetData NACK from
                // the catch block.
                e.Response = MessageGeneralBrowser.V4_5.Convert.EventGetDataParameter.ToResMessage(getDataEventArgs.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                // Replaces any partial reply, so the sender receives only the fixed NACK for this
                // event.
                e.Response = new MessageGeneralBrowser4_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Always overwrites the reply's function version from the device communication
                // setting, on both paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 受信指示(画面取得)のデフォルトハンドラ
        /// </summary>
        /// <param name="sender">イベントの発生源</param>
        /// <param name="e">アプリからの受信指示(画面取得)インターフェースの構造体</param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // Same sequence as OnEventCloseScreen, using the EventGetScreenParameter converters.
            GetScreenEventArgs getScreenEventArgs = new GetScreenEventArgs();
            getScreenEventArgs.IPAddress = e.IPAddress;

            getScreenEventArgs.FunctionVersion = new FunctionVersion();
            getScreenEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            getScreenEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            getScreenEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            getScreenEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converter produces the SDK-side request handed to the application.
                getScreenEventArgs.Request = MessageGeneralBrowser.V4_5.Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventGetScreen(this, getScreenEventArgs);
                // A null result here makes the next line throw and yields the GetScreen NACK from
                // the catch block.
                e.Response = MessageGeneralBrowser.V4_5.Convert.EventGetScreenParameter.ToResMessage(getScreenEventArgs.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                // Replaces any partial reply, so the sender receives only the fixed NACK for this
                // event.
                e.Response = new MessageGeneralBrowser4_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Always overwrites the reply's function version from the device communication
                // setting, on both paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Result作成
        /// </summary>
        /// <param name="description">詳細内容</param>
        /// <returns></returns>
        private MessageGeneralBrowser4_5Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Returns a new Result on each call, so a caller may modify it without affecting other
            // replies.
            MessageGeneralBrowser4_5Library.IF.Common.ResultNS.Result result = new MessageGeneralBrowser4_5Library.IF.Common.ResultNS.Result();
            // ResultInfo "2" with ErrorInfo.Code "1" is the same pair that
            // CheckNackResultByApplication enforces on application errors, so both sources of a
            // NACK look alike.
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageGeneralBrowser4_5Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The caller's description is appended unchanged after the fixed text and its
            // "[Detail]" marker.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// エラーコードのApplicationエラーのとき、Applicationエラー以外ならエラーコードをApplicationエラーに変える
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        protected MessageGeneralBrowser4_5Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageGeneralBrowser4_5Library.IF.Common.ResultNS.Result result)
        {
            // Changes a Result only when ResultInfo is "2" and ErrorInfo is present. For example,
            // ResultInfo "2" with Code "7" becomes Code "1", and Code "1" stays as is. Any other
            // ResultInfo, a null ErrorInfo, or a null result passes through untouched.
            if (result != null && result.ResultInfo == "2")
            {
                //アプリはコードとしてApplcationエラー、エラーコードとしてシーケンス内で発生したエラーの場合 
                if (result.ErrorInfo != null && result.ErrorInfo.Code != "1")
                {
                    // Overwrites the code in place on the caller's object, rather than on a copy.
                    result.ErrorInfo.Code = "1";
                }
            }
            // Returns the same instance it received, or null when given null, so callers can
            // assign the result straight back to e.Response.Result.
            return result;
        }

        /// <summary>
        /// Builds an SDK-side FunctionVersion from the device communication setting each time it is
        /// read.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get {
                // A new object is filled field by field on every read, so assigning fields of the
                // returned value does not change the setting object that the handlers write into
                // replies.
                FunctionVersion functionVersion = new FunctionVersion();
                functionVersion.ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                return functionVersion;
            }
        }
    }
}
