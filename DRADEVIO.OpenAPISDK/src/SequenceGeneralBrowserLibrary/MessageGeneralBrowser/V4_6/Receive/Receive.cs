/*
 * Bridges General Browser 4.6 device messages to the SDK application. It subscribes to the events
 * raised by the 4.6 MainControlManager and converts each incoming device request or report into
 * SDK interface event arguments. It then raises the matching DevReqManager event through the base
 * class and, for requests, converts the application's answer back onto the device event.
 * StartReceiveEventControl opens reception on the manager and attaches eleven handlers, and
 * StopReceiveEventControl closes reception and detaches them, so the two calls are meant to be
 * paired. Request handlers set a response on the device event in both the success and the
 * exception paths, mark application failures with error code "1", and stamp each reply with the
 * locally configured function version. Report handlers (Disconnect, JobStatus and
 * NotifyCloseScreen) send nothing back and only log exceptions thrown by the application.
 */
using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.Common.Parameters;

using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.UniversalDataStructure;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.UniversalDataStructure.V1;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StartJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Receive
{
    /// <summary>
    /// Messageクラス
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// The 4.6 message-layer manager that every handler here listens to; it also supplies the
        /// configured function version that replies carry and that the FunctionVersion property
        /// returns.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">メインコントロールマネージャ</param>
        public Receive(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.MainControlManager main)
        {
            // Only stored here; no device event reaches this class until StartReceiveEventControl
            // attaches the handlers.
            m_Main = main;
        }

        #region イベント受信

        /// <summary>
        /// 各イベントの受信開始処理
        /// </summary>
        /// <param name="isCreateCache">キャッシュ作成可能フラグ</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Writes an entry trace with the runtime class name and this method's name, using the
            // MFP log info held by the base class.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The manager is started first and receives isCreateCache unchanged; the handlers are
            // attached afterwards.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Each device event is routed to one private handler, and the StartJob event goes to
            // OnEventStartPrintJob. C# events accept duplicates, so calling this method twice
            // without a stop in between would attach every handler twice and handle each device
            // message twice.
            m_Main.EventAuthenticate += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventNotifyFunctionLimitation += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.NotifyFunctionLimitationEventHandler(OnEventNotifyFunctionLimitation);

            m_Main.EventConnect += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventStartJob += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.StartJobEventHandler(OnEventStartPrintJob);
            m_Main.EventNotifyCloseScreen += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.CloseScreenEventHandler(OnEventCloseScreen);
            m_Main.EventConfirmStartJob += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
            m_Main.EventGetData += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.GetScreenEventHandler(OnEventGetScreen);
        }

        /// <summary>
        /// 各イベントの受信開始処理
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload always starts reception with cache creation disabled.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// 各イベントの受信終了処理
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Same entry trace as the start method, naming this method instead.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Reception is stopped on the manager before the handlers are detached, which reverses
            // the order used at start.
            m_Main.StopReceiveEventControl();

            // Detaching with a freshly created delegate works because C# delegate equality
            // compares the target object and the method, so the instance added at start is found
            // and removed. Removing a handler that was never added leaves the event unchanged.
            m_Main.EventAuthenticate -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventNotifyFunctionLimitation -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.NotifyFunctionLimitationEventHandler(OnEventNotifyFunctionLimitation);

            m_Main.EventConnect -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventStartJob -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.StartJobEventHandler(OnEventStartPrintJob);
            m_Main.EventNotifyCloseScreen -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.CloseScreenEventHandler(OnEventCloseScreen);
            m_Main.EventConfirmStartJob -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
            m_Main.EventGetData -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.GetScreenEventHandler(OnEventGetScreen);
        }

        /// <summary>
        /// 端末からのAuthenticateメソッド受信イベント処理
        /// </summary>
        /// <param name="sender">MessageMainControlManager</param>
        /// <param name="e">AuthenticateEventArgs</param>
        private void OnEventAuthenticate(
            object sender, DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.DevExtAuthenticateEventArgs e)
        {
            // Of the device-event handlers in this class, only this one writes an entry trace.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The SDK event args carry the sender's IP address and a field-by-field copy of the
            // version the device sent, so the application can read the device's version apart from
            // the request body.
            AuthenticateEventArgs eventArgs = new AuthenticateEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The conversion, the application call and the conversion back all run inside this
            // try, so an exception thrown by the application's own handler also ends in the catch
            // below.
            try
            {
                // The converter maps the 4.6 device request to the SDK request type that the
                // application sees.
                eventArgs.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // Raises the application's Authenticate event synchronously; the application is
                // expected to fill eventArgs.Response, which is read as soon as this call returns.
                base.OnEventAuthenticate(this, eventArgs);

                // The application's response is converted to the device format, and then
                // CheckNackResultByApplication forces the error code of a NACK to "1".
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(eventArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A new response replaces anything built so far, so the device receives only the
                // generic NACK text, while the exception message goes to the Fatal log.
                e.Response = new DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Runs on both the success and the exception path and overwrites any version the
                // conversion set, so the reply announces the version configured in m_Main's device
                // communication settings rather than the one the device sent.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 端末からのConnectメソッド受信イベント処理
        /// </summary>
        /// <param name="sender">MessageMainControlManager</param>
        /// <param name="e">ConnectEventArgs</param>
        private void OnEventConnect(
            object sender, DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.DevExtConnectEventArgs e)
        {
            // Connect converts its request by hand rather than through a converter; the same IP
            // address and version copy is made as in the other handlers.
            ConnectEventArgs eventArgs = new ConnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // A nested section is created only when the device sent it, so a section missing
                // from the device request stays null for the application.
                eventArgs.Request = new ReqConnect();
                // For ApplicationRegistration, Name, No and Node are copied one field at a time.
                if (null != e.Request.ApplicationRegistration)
                {
                    eventArgs.Request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    eventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    eventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    eventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }

                if (null != e.Request.DeviceInformation)
                {
                    eventArgs.Request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.DeviceInformation();
                    eventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }

                // Langcode is passed through as-is, null included.
                eventArgs.Request.Langcode = e.Request.Langcode;

                // Raises the application's Connect event synchronously; the application answers
                // through eventArgs.Response.
                base.OnEventConnect(this, eventArgs);

                // When the app leaves Response null, this block is skipped and the reply holds the
                // standard application-error NACK.
                if (null != eventArgs.Response)
                {
                    // The device response is built from scratch, and only the Result and the
                    // Session of the application's response are carried over.
                    e.Response = new DevResExtConnect();

                    // When the application sets no Result, the device response keeps a null
                    // Result, and CheckNackResultByApplication returns that null unchanged.
                    if (null != eventArgs.Response.Result)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (null != eventArgs.Response.Result.ErrorInfo)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.Common.ResultNS.ErrorInfo(); ;
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // The session ID chosen by the application is handed to the device; without a
                    // Session object the reply carries no session.
                    if (null != eventArgs.Response.Session)
                    {
                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = eventArgs.Response.Session.ID;
                    }

                    // For example, if the application answered ResultInfo "2" with code "7", the
                    // device receives code "1", and the application's description is kept.
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // The Description becomes the generic application-error text followed by
                    // "Internal exception.\:Connect Event".
                    e.Response = new DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (Exception ex)
            {
                // Unlike the other request handlers, this catch builds its own NACK: it puts the
                // exception's details into the description in place of the generic text and writes
                // no Fatal log.
                e.Response = new DevResExtConnect();
                e.Response.Result = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.Common.ResultNS.Result();
                e.Response.Result.ResultInfo = "2";//NACK固定
                e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.Common.ResultNS.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";//Application Error固定
                // The description joins the exception message, its source, the full name of the
                // type that declares the throwing method, and that method's name; each "\\" in the
                // literal is a single backslash in the text.
                e.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", new object[] { ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name });
            }
            finally
            {
                // Same version stamp as in Authenticate, applied after either path.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 端末からのDisconnectメソッド受信イベント処理
        /// </summary>
        /// <param name="sender">MessageMainControlManager</param>
        /// <param name="e">DisconnectEventArgs</param>
        private void OnEventDisconnect(
            object sender, DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report: the device expects no response, so the handler only builds
            // the SDK report and raises the event.
            DisconnectEventArgs eventArgs = new DisconnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Only ApplicationRegistration.Node, DeviceInformation.DeviceID and Session.ID are
                // copied, and each section only when the device sent it.
                eventArgs.Report = new RptDisconnect();
                if (null != e.Report.ApplicationRegistration)
                {
                    eventArgs.Report.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    eventArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (null != e.Report.DeviceInformation)
                {
                    eventArgs.Report.DeviceInformation = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS.DeviceInformation();
                    eventArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // The session ID lets the application tell which connected session is ending.
                if (null != e.Report.Session)
                {
                    eventArgs.Report.Session = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session();
                    eventArgs.Report.Session.ID = e.Report.Session.ID;
                }

                // Raises the application's Disconnect event synchronously.
                base.OnEventDisconnect(this, eventArgs);
            }
            catch (Exception ex)
            {
                // Exceptions from the conversion or the application are logged as Fatal with
                // message, source, type and method name, and are not rethrown, so the message
                // layer sees the report as handled.
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        new object[] { ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name }),
                    this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 端末からのJobStatusメソッド受信イベント処理
        /// </summary>
        /// <param name="sender">MessageMainControlManager</param>
        /// <param name="e">JobStatusEventArgs</param>
        private void OnEventJobStatus(
            object sender, DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.DevExtJobStatusEventArgs e)
        {
            // JobStatus is a report with no reply; it follows the same pattern as Disconnect but
            // uses a converter for the report body.
            JobStatusEventArgs eventArgs = new JobStatusEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // The converter maps the device's job status report to the SDK report type.
                eventArgs.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                base.OnEventJobStatus(this, eventArgs);
            }
            catch (Exception ex)
            {
                // Logged as Fatal and swallowed, the same as in the Disconnect handler.
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        new object[] { ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name }),
                    this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 端末からのNotifyFunctionLimitationメソッド受信イベント処理
        /// </summary>
        /// <param name="sender">MessageMainControlManager</param>
        /// <param name="e">NotifyFunctionLimitationEventArgs</param>
        private void OnEventNotifyFunctionLimitation(
            object sender, DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.DevExtNotifyFunctionLimitationEventArgs e)
        {
            // NotifyFunctionLimitation is a request and follows the same convert, raise, convert
            // back and normalize sequence as Authenticate.
            NotifyFunctionLimitationEventArgs eventArgs = new NotifyFunctionLimitationEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converter maps the device request to the SDK request type.
                eventArgs.Request = Convert.EventNotifyFunctionLimitationParameter.ToReqSdkIF(e.Request);

                base.OnEventNotifyFunctionLimitation(this, eventArgs);

                // Converts the application's response, then forces the error code of a NACK to
                // "1".
                e.Response = Convert.EventNotifyFunctionLimitationParameter.ToResMessage(eventArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A generic NACK naming "NotifyFunctionLimitation Event" replaces anything built
                // so far, and the exception message is logged as Fatal.
                e.Response = new DevResExtNotifyFunctionLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyFunctionLimitation Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Same version stamp as the other request handlers.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 端末からのStartJobメソッド受信イベント処理
        /// </summary>
        /// <param name="sender">MessageMainControlManager</param>
        /// <param name="e">StartPrintJobEventArgs</param>
        private void OnEventStartPrintJob(
            object sender, DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.DevExtStartJobEventArgs e)
        {
            // The device's StartJob request is raised to the application as a StartPrintJob event.
            StartPrintJobEventArgs eventArgs = new StartPrintJobEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converter produces the SDK request from the device request.
                eventArgs.Request = Convert.EventStartPrintJobParameter.ToReqSdkIF(e.Request);

                // FileStream is taken straight from the device request after conversion, replacing
                // whatever value the converter set, so the application reads the stream that
                // arrived with the device message.
                eventArgs.Request.FileStream = e.Request.FileStream;

                base.OnEventStartPrintJob(this, eventArgs);
                // As with Connect, only the Result of the app's Response is carried back, and a
                // missing Response gets the standard application-error NACK.
                if (null != eventArgs.Response)
                {
                    // The device response is rebuilt from the application's Result alone, field by
                    // field, in the same way as in Connect.
                    e.Response = new DevResExtStartJob();

                    if (null != eventArgs.Response.Result)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (null != eventArgs.Response.Result.ErrorInfo)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.Common.ResultNS.ErrorInfo(); ;
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Forces the error code of an application NACK to "1" while keeping the
                    // description.
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // The missing-response case uses the generic NACK with detail "Internal
                    // exception.\:StartJob Event".
                    e.Response = new DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (Exception ex)
            {
                // The text is the same as in the missing-response branch, so the device cannot
                // tell the two apart; only this path writes the exception message to the Fatal
                // log.
                e.Response = new DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Same version stamp as the other request handlers, applied on every path.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 端末からのNotifyCloseScreenメソッド受信イベント処理
        /// </summary>
        /// <param name="sender">MessageMainControlManager</param>
        /// <param name="e">NotifyCloseScreenEventArgs</param>
        private void OnEventNotifyCloseScreen(
            object sender, DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // NotifyCloseScreen is a report with no reply; it is converted, raised, and exceptions
            // are only logged.
            NotifyCloseScreenEventArgs eventArgs = new NotifyCloseScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // The converter maps the device report to the SDK report type.
                eventArgs.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                base.OnEventNotifyCloseScreen(this, eventArgs);
            }
            catch (Exception ex)
            {
                // Logged as Fatal and swallowed, as in the other report handlers.
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        new object[] { ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name }),
                    this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 端末からのCloseScreenメソッド受信イベント処理
        /// </summary>
        /// <param name="sender">MessageMainControlManager</param>
        /// <param name="e">CloseScreenEventArgs</param>
        private void OnEventCloseScreen(
            object sender, DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.DevExtCloseScreenEventArgs e)
        {
            // CloseScreen is a request handled like Authenticate, with its own converter and
            // response types.
            CloseScreenEventArgs eventArgs = new CloseScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converter maps the device request to the SDK request type.
                eventArgs.Request = Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventCloseScreen(this, eventArgs);

                // The application's response is converted to the device format, and any NACK then
                // has its code forced to "1".
                e.Response = Convert.EventCloseScreenParameter.ToResMessage(eventArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The generic NACK names "CloseScreen Event", and the exception message is logged
                // as Fatal.
                e.Response = new DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Same version stamp as the other request handlers.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 端末からのConfirmStartJobメソッド受信イベント処理
        /// </summary>
        /// <param name="sender">MessageMainControlManager</param>
        /// <param name="e">ConfirmStartJobEventArgs</param>
        private void OnEventConfirmStartJob(
            object sender, DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.DevExtConfirmStartJobEventArgs e)
        {
            // ConfirmStartJob is a request handled with the same pattern as Authenticate.
            ConfirmStartJobEventArgs eventArgs = new ConfirmStartJobEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                base.OnEventConfirmStartJob(this, eventArgs);

                // The application's response is converted back, then the error code of any NACK is
                // forced to "1".
                e.Response = Convert.EventConfirmStartJobParameter.ToResMessage(eventArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On an exception, the generic NACK names "ConfirmStartJob Event", and the
                // exception message is logged as Fatal.
                e.Response = new DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 端末からのGetDataメソッド受信イベント処理
        /// </summary>
        /// <param name="sender">MessageMainControlManager</param>
        /// <param name="e">GetDataEventArgs</param>
        private void OnEventGetData(
            object sender, DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.DevExtGetDataEventArgs e)
        {
            // GetData is a request handled with the same pattern as Authenticate.
            GetDataEventArgs eventArgs = new GetDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                base.OnEventGetData(this, eventArgs);

                // The application's response is converted back, then the error code of any NACK is
                // forced to "1".
                e.Response = Convert.EventGetDataParameter.ToResMessage(eventArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On an exception, the generic NACK names "GetData Event", and the exception
                // message is logged as Fatal.
                e.Response = new DevResExtGetData(); ;
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
    
        /// <summary>
        /// 端末からのGetScreenメソッド受信イベント処理
        /// </summary>
        /// <param name="sender">MessageMainControlManager</param>
        /// <param name="e">GetScreenEventArgs</param>
        private void OnEventGetScreen(
            object sender, DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.DevExtGetScreenEventArgs e)
        {
            // GetScreen is a request handled with the same pattern as Authenticate.
            GetScreenEventArgs eventArgs = new GetScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventGetScreen(this, eventArgs);

                // The application's response is converted back, then the error code of any NACK is
                // forced to "1".
                e.Response = Convert.EventGetScreenParameter.ToResMessage(eventArgs.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On an exception, the generic NACK names "GetScreen Event", and the exception
                // message is logged as Fatal.
                e.Response = new DevResExtGetScreen(); ;
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Same version stamp as the other request handlers.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

    #region プライベートメソッド
        /// <summary>
        /// アプリケーションエラー用のResult情報返却処理
        /// </summary>
        /// <param name="description">エラー詳細</param>
        /// <returns>Result情報</returns>
        private DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // A new Result is created on every call, so a caller can change the returned object
            // without affecting other replies.
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.Common.ResultNS.Result result = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.Common.ResultNS.Result();
            result.ResultInfo = "2";//NACK固定
            result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";//Application Error固定
            // Each "\\" in the literal is one backslash in the text. For example, a description of
            // "Internal exception.\:GetData Event" yields "Application Error\\Please try again
            // later,\or contact a system administrator.\\[Detail]\Internal exception.\:GetData
            // Event".
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Result情報でNackが返却された場合はCodeにApplicationErrorを設定してリターンする。
        /// </summary>
        /// <param name="result">Result情報</param>
        /// <returns>Result情報</returns>
        protected DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.Common.ResultNS.Result CheckNackResultByApplication(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.Common.ResultNS.Result result)
        {
            //NackだったらApplicationErrorを返却する。
            if (result != null && "2".Equals(result.ResultInfo) && result.ErrorInfo != null)
            {
                // Only the code is replaced, so the description written by the app still reaches
                // the device.
                result.ErrorInfo.Code = "1";//Application Error固定
            }
            // Returns the same instance it was given, changed in place, or null when given null. A
            // Result that is not "2", or a NACK without ErrorInfo, passes through untouched.
            return result;
        }
    #endregion

	#region プロパティ

        /// <summary>
        /// FunctionVersion
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new SDK FunctionVersion is built on each get from the configured device
                // communication version, so changes a caller makes to the returned object do not
                // reach the settings.
                DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion =
                    new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                // Reads the four fields from the same setting that the request handlers stamp on
                // their replies, so the application and the device see one configured version.
                FunctionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                FunctionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                FunctionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                FunctionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return FunctionVersion;
            }
        }
	#endregion
    }
}
