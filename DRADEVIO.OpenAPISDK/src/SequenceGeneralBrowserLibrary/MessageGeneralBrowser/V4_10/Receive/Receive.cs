/*
 * Relays device-side events from a MainControlManager to the SDK's application-facing events, and
 * carries the application's answers back to the device. Starting receive control starts the
 * manager and then attaches eleven handlers; stopping stops the manager and detaches them. Each
 * handler builds an SDK event argument from the device argument, copying the IP address and
 * FunctionVersion and converting the body, then raises the matching base-class event
 * synchronously. Request-type handlers convert the application's reply into the device response,
 * normalise its NACK code and stamp the device's configured FunctionVersion on it. Report-type
 * handlers send nothing back and only log failures.
 */
using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Receive
{
    /// <summary>
    /// メッセージ汎用ブラウザ通知受信
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Manager supplied at construction and used by every member: start and stop are delegated
        /// to it, and each request handler and the FunctionVersion getter read its
        /// DeviceCommunicationSetting. It is not checked for null, so a null manager only fails
        /// later, as a NullReferenceException on first use.
        /// </summary>
        private MessageGeneralBrowser4_10Library.MainControlManager m_Main = null;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">メッセージ汎用ブラウザメイン</param>
        public Receive(MessageGeneralBrowser4_10Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// 受信制御開始
        /// <param name="isCreateCache">キャッシュ要求フラグ true:あり false:なし</param>
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager is started first and the handlers are attached afterwards. Each += adds
            // one more subscription, so calling this twice without a stop in between attaches
            // every handler twice, and each device event then reaches the application twice. Pair
            // every start with exactly one StopReceiveEventControl.
            m_Main.StartReceiveEventControl(isCreateCache);

            // 認証承認通知
            m_Main.EventAuthenticate += new MessageGeneralBrowser4_10Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            // 機能規制通知
            m_Main.EventNotifyFunctionLimitation += new MessageGeneralBrowser4_10Library.NotifyFunctionLimitationEventHandler(this.OnEventNotifyFunctionLimitation);
            // セッション開始要求
            m_Main.EventConnect += new MessageGeneralBrowser4_10Library.ConnectEventHandler(this.OnEventConnect);
            // セッション終了通知
            m_Main.EventDisconnect += new MessageGeneralBrowser4_10Library.DisconnectEventHandler(this.OnEventDisconnect);
            // DEVICEジョブ状態通知受信
            m_Main.EventJobStatus += new MessageGeneralBrowser4_10Library.JobStatusEventHandler(this.OnEventJobStatus);
            // アプリケーションからジョブ開始要求受信
            m_Main.EventStartJob += OnEventStartPrintJob;
            // 操作パネルでの、戻る操作による画面終了通知
            m_Main.EventNotifyCloseScreen += OnEventNotifyCloseScreen;
            // アプリケーションから画面終了要求
            m_Main.EventCloseScreen += OnEventCloseScreen;
            // 保留中のジョブを開始通知
            m_Main.EventConfirmStartJob += OnEventConfirmStartJob;
            // アプリ設定変更時のアプリケーション通知要求
            m_Main.EventGetData += OnEventGetData;
            // アプリケーションから画面要求
            m_Main.EventGetScreen += OnEventGetScreen;
        }

        /// <summary>
        /// Parameterless overload: behaves exactly like passing false, so no cache is requested.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// 受信制御停止
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The manager is stopped before the handlers are detached, the reverse of the start
            // order.
            m_Main.StopReceiveEventControl();
            // Removing with a newly built delegate works because delegate equality compares target
            // and method, so this instance's handler is the one found and removed. Each -= removes
            // a single subscription, matching one earlier start.
            m_Main.EventAuthenticate -= new MessageGeneralBrowser4_10Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            m_Main.EventNotifyFunctionLimitation -= new MessageGeneralBrowser4_10Library.NotifyFunctionLimitationEventHandler(this.OnEventNotifyFunctionLimitation);
            m_Main.EventConnect -= new MessageGeneralBrowser4_10Library.ConnectEventHandler(this.OnEventConnect);
            m_Main.EventDisconnect -= new MessageGeneralBrowser4_10Library.DisconnectEventHandler(this.OnEventDisconnect);
            m_Main.EventJobStatus -= new MessageGeneralBrowser4_10Library.JobStatusEventHandler(this.OnEventJobStatus);
            m_Main.EventStartJob -= OnEventStartPrintJob;
            m_Main.EventNotifyCloseScreen -= OnEventNotifyCloseScreen;
            m_Main.EventCloseScreen -= OnEventCloseScreen;
            m_Main.EventConfirmStartJob -= OnEventConfirmStartJob;
            m_Main.EventGetData -= OnEventGetData;
            m_Main.EventGetScreen -= OnEventGetScreen;
        }

        #region 各デバイス通知発生イベント

        /// <summary>
        /// 認証承認通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventAuthenticate(object sender, MessageGeneralBrowser4_10Library.DevExtAuthenticateEventArgs e)
        {
            // Only this handler writes a call trace on entry; the other handlers go straight to
            // building their argument.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Each request handler has the same shape: build the SDK argument, convert the
            // request, raise the base event, convert the application's response back, normalise
            // the NACK code, then set FunctionVersion in the finally block.
            AuthenticateEventArgs arg = new AuthenticateEventArgs();

            arg.IPAddress = e.IPAddress;
            // FunctionVersion is copied field by field before the try block. A null Request or
            // Request.FunctionVersion therefore throws out of the handler to the event raiser
            // rather than being turned into an error response.
            arg.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // 外部アプリにイベント通知
            try
            {
                // The converter produces the SDK request. The FileStream is then assigned straight
                // from the device request onto the converted object.
                arg.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                arg.Request.FileStream = e.Request.FileStream;

                // Runs the application's handlers synchronously. They answer by filling
                // arg.Response, which is read right after this call returns.
                base.OnEventAuthenticate(this, arg);

                e.Response = Convert.EventAuthenticateParameter.ToResMessage(arg.Response);
                // If the application answered with a NACK ("2") carrying ErrorInfo, its code is
                // rewritten to "1"; any other reply is left as it was.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            // アプリケーション処理で例外が発生した場合
            catch (Exception ex)
            {
                // Any exception from conversion, the application or response conversion discards
                // whatever response exists and replaces it with a new error result. Its
                // description ends with "[Detail]", then "Internal exception." and ":Authenticate
                // Event" joined by a backslash. Only the exception message is logged.
                e.Response = new MessageGeneralBrowser4_10Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":Authenticate Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // 機種情報を設定する。
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// セッション開始要求
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventConnect(object sender, MessageGeneralBrowser4_10Library.DevExtConnectEventArgs e)
        {
            // Unlike most request handlers, Connect maps both its request and its response by
            // hand, field by field, without a Convert class.
            ConnectEventArgs arg = new ConnectEventArgs();

            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // 外部アプリにイベント通知
            try
            {
                arg.Request = new IF.ReqConnectNS.ReqConnect();
                // Optional sections are copied only when present. A missing
                // ApplicationRegistration or DeviceInformation stays null in the SDK request, so
                // application handlers must check for null.
                if (e.Request.ApplicationRegistration != null)
                {
                    arg.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    arg.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    arg.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    arg.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    arg.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    arg.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied unconditionally, including null.
                arg.Request.Langcode = e.Request.Langcode;

                // Raises the SDK connect event synchronously; the application answers through
                // arg.Response.
                base.OnEventConnect(this, arg);

                // When the handler leaves Response null, the reply holds the standard
                // application-error NACK.
                if (arg.Response != null)
                {
                    e.Response = new MessageGeneralBrowser4_10Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // When the application supplies no Result, the device Result stays null, and
                    // CheckNackResultByApplication passes that null through unchanged.
                    if (arg.Response.Result != null)
                    {
                        e.Response.Result = new MessageGeneralBrowser4_10Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = arg.Response.Result.ResultInfo;
                        if (arg.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageGeneralBrowser4_10Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = arg.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = arg.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The session ID is forwarded only if the application created a Session;
                    // otherwise the device response has none.
                    if (arg.Response.Session != null)
                    {
                        e.Response.Session = new MessageGeneralBrowser4_10Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = arg.Response.Session.ID;
                    }
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    e.Response = new MessageGeneralBrowser4_10Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // A null arg.Response is treated as an application error and answered with the
                    // standard NACK, but unlike the catch block nothing is logged.
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":Connect Event");
                }
            }
            // アプリケーション処理で例外が発生した場合
            catch (Exception ex)
            {
                // Builds the same ResultInfo "2" / Code "1" pair that
                // GetNackResultByApplicationError produces. The description here carries the
                // exception's message, source, declaring type and method name instead of the
                // generic text, and no trace entry is written.
                e.Response = new MessageGeneralBrowser4_10Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = new MessageGeneralBrowser4_10Library.IF.Common.ResultNS.Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new MessageGeneralBrowser4_10Library.IF.Common.ResultNS.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                e.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // 機種情報を設定する。
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// セッション終了通知
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventDisconnect(object sender, MessageGeneralBrowser4_10Library.DevExtDisconnectEventArgs e)
        {
            // Report-type event: the device expects no response. There is therefore no finally
            // block, and an exception in the application is only logged.
            DisconnectEventArgs arg = new DisconnectEventArgs();

            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // Version data comes from e.Report rather than e.Request, because this event carries a
            // report.
            arg.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // 外部アプリにイベント通知
            try
            {
                arg.Report = new IF.RptDisconnectNS.RptDisconnect();
                // Only Node is taken from the device's ApplicationRegistration; the SDK report has
                // nothing else in that section filled.
                if (e.Report.ApplicationRegistration != null)
                {
                    arg.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
                    arg.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    arg.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                    arg.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    // The session object is built from the common Session type, and only its ID is
                    // copied. Sections that are absent in the device report stay null.
                    arg.Report.Session = new IF.Common.SessionNS.Session();
                    arg.Report.Session.ID = e.Report.Session.ID;
                }

                base.OnEventDisconnect(this, arg);
            }
            // アプリケーション処理で例外が発生した場合
            catch (Exception ex)
            {
                // The log entry lists the exception's message, source, declaring type and method
                // name, separated by literal backslashes.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// デバイスジョブ状態通知受信
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventJobStatus(object sender, MessageGeneralBrowser4_10Library.DevExtJobStatusEventArgs e)
        {
            // Same report pattern as Disconnect, but the body is converted by
            // EventJobStatusParameter instead of being copied by hand.
            JobStatusEventArgs arg = new JobStatusEventArgs();

            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // 外部アプリにイベント通知
            try
            {
                arg.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                // Application exceptions are logged at Fatal level and do not reach the device
                // layer.
                base.OnEventJobStatus(this, arg);
            }
            // アプリケーション処理で例外が発生した場合
            catch (Exception ex)
            {
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        // 機能規制状態通知
        private void OnEventNotifyFunctionLimitation(object sender, MessageGeneralBrowser4_10Library.DevExtNotifyFunctionLimitationEventArgs e)
        {
            // Request handler following the Authenticate shape, without the FileStream step.
            NotifyFunctionLimitationEventArgs arg = new NotifyFunctionLimitationEventArgs();

            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // 外部アプリにイベント通知
            try
            {
                arg.Request = Convert.EventNotifyFunctionLimitationParameter.ToReqSdkIF(e.Request);

                base.OnEventNotifyFunctionLimitation(this, arg);

                // ToResMessage receives arg.Response as the application left it. Any exception
                // there, or in the normalisation on the next line, lands in the catch block below.
                e.Response = Convert.EventNotifyFunctionLimitationParameter.ToResMessage(arg.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            // アプリケーション処理で例外が発生した場合
            catch (Exception ex)
            {
                e.Response = new MessageGeneralBrowser4_10Library.IF.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":NotifyFunctionLimitation Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // 機種情報を設定する。
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        // アプリケーションからジョブ開始通知受信通知
        private void OnEventStartPrintJob(object sender, MessageGeneralBrowser4_10Library.DevExtStartJobEventArgs e)
        {
            // Attached to the manager's StartJob event and raised to the application as a
            // print-job event. The request goes through a converter and gets the FileStream
            // attached; the response is mapped by hand, as in Connect.
            StartPrintJobEventArgs arg = new StartPrintJobEventArgs();

            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // 外部アプリにイベント通知
            try
            {
                arg.Request = Convert.EventStartPrintJobParameter.ToReqSdkIF(e.Request);
                // The stream is attached after conversion, just as in the Authenticate handler.
                arg.Request.FileStream = e.Request.FileStream;

                base.OnEventStartPrintJob(this, arg);

                // A null arg.Response means the application gave no answer, and it is answered
                // with the same NACK text as an exception, but without a log entry.
                if (arg.Response != null)
                {
                    e.Response = new MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    
                    // With no Result from the application, the device Result stays null. Only
                    // ResultInfo and ErrorInfo are carried over; the rest of the application's
                    // response is not copied.
                    if (arg.Response.Result != null)
                    {
                        e.Response.Result = new MessageGeneralBrowser4_10Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = arg.Response.Result.ResultInfo;
                        if (arg.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageGeneralBrowser4_10Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = arg.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = arg.Response.Result.ErrorInfo.Description;
                        }
                        
                    }
                    // Normalisation runs only on the non-null branch; the else branch already
                    // carries code "1".
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    e.Response = new MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":StartJob Event");
                }
            }
            // アプリケーション処理で例外が発生した場合
            catch (Exception ex)
            {
                // The response is rebuilt from scratch, so a partial mapping from the try block is
                // dropped.
                e.Response = new MessageGeneralBrowser4_10Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":StartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // 機種情報を設定する。
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        // 操作パネルでの、戻る操作による画面終了通知
        private void OnEventNotifyCloseScreen(object sender, MessageGeneralBrowser4_10Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // Report handler for a screen closed from the operation panel; it follows the
            // JobStatus pattern and returns nothing to the device.
            NotifyCloseScreenEventArgs arg = new NotifyCloseScreenEventArgs();

            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // 外部アプリにイベント通知
            try
            {
                arg.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                base.OnEventNotifyCloseScreen(this, arg);
            }
            // アプリケーション処理で例外が発生した場合
            catch (Exception ex)
            {
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        // アプリケーションから画面終了要求
        private void OnEventCloseScreen(object sender, MessageGeneralBrowser4_10Library.DevExtCloseScreenEventArgs e)
        {
            // Request handler in the converter style; the response passes through ToResMessage and
            // then through CheckNackResultByApplication.
            CloseScreenEventArgs arg = new CloseScreenEventArgs();

            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // 外部アプリにイベント通知
            try
            {
                arg.Request = Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventCloseScreen(this, arg);
                // The application's response, null or not, goes directly to the converter; what a
                // null produces is decided there, not here.
                e.Response = Convert.EventCloseScreenParameter.ToResMessage(arg.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            // アプリケーション処理で例外が発生した場合
            catch (Exception ex)
            {
                e.Response = new MessageGeneralBrowser4_10Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":CloseScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // 機種情報を設定する。
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        // 保留中のジョブを開始通知
        private void OnEventConfirmStartJob(object sender, MessageGeneralBrowser4_10Library.DevExtConfirmStartJobEventArgs e)
        {
            // Request handler in the converter style for starting a held job. Errors are reported
            // with the ":ConfirmStartJob Event" detail.
            ConfirmStartJobEventArgs arg = new ConfirmStartJobEventArgs();

            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // 外部アプリにイベント通知
            try
            {
                // The conversion runs inside the try block, so a failure here still yields a NACK
                // to the device.
                arg.Request = Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                base.OnEventConfirmStartJob(this, arg);
                e.Response = Convert.EventConfirmStartJobParameter.ToResMessage(arg.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            // アプリケーション処理で例外が発生した場合
            catch (Exception ex)
            {
                e.Response = new MessageGeneralBrowser4_10Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // 機種情報を設定する。
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        // アプリ設定変更時のアプリケーション通知要求
        private void OnEventGetData(object sender, MessageGeneralBrowser4_10Library.DevExtGetDataEventArgs e)
        {
            // Request handler in the converter style. Its NACK detail text is ":GetData Event".
            GetDataEventArgs arg = new GetDataEventArgs();

            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // 外部アプリにイベント通知
            try
            {
                arg.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                base.OnEventGetData(this, arg);

                e.Response = Convert.EventGetDataParameter.ToResMessage(arg.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            // アプリケーション処理で例外が発生した場合
            catch (Exception ex)
            {
                e.Response = new MessageGeneralBrowser4_10Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // 機種情報を設定する。
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        // アプリケーションから画面要求
        private void OnEventGetScreen(object sender, MessageGeneralBrowser4_10Library.DevExtGetScreenEventArgs e)
        {
            // Request handler in the converter style. Its NACK detail text is ":GetScreen Event".
            GetScreenEventArgs arg = new GetScreenEventArgs();

            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // 外部アプリにイベント通知
            try
            {
                arg.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventGetScreen(this, arg);

                // The converted response replaces e.Response entirely; anything the device layer
                // had placed there beforehand is not kept.
                e.Response = Convert.EventGetScreenParameter.ToResMessage(arg.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            // アプリケーション処理で例外が発生した場合
            catch (Exception ex)
            {
                e.Response = new MessageGeneralBrowser4_10Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\" + ":GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // 機種情報を設定する。
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        #endregion
        #region 処理メソッド

        /// <summary>
        /// （アプリケーションエラー）共有NACKの生成
        /// </summary>
        private MessageGeneralBrowser4_10Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // A new Result is built on each call, so callers can modify it freely. ResultInfo "2"
            // with ErrorInfo.Code "1" is exactly the pair that CheckNackResultByApplication
            // produces for application NACKs.
            MessageGeneralBrowser4_10Library.IF.Common.ResultNS.Result result = new MessageGeneralBrowser4_10Library.IF.Common.ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageGeneralBrowser4_10Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // Each doubled backslash in these literals becomes one backslash in the text. The
            // description is fixed wording, then a "[Detail]" marker, then the caller's text, for
            // example "Internal exception." and ":GetData Event".
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,"
                                            + "\\or contact a system administrator."
                                            + "\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Protected, so a derived receiver can reuse it. It changes the object passed in and
        /// returns that same instance, which is why callers assign the return value back.
        /// </summary>
        protected MessageGeneralBrowser4_10Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageGeneralBrowser4_10Library.IF.Common.ResultNS.Result result)
        {
            // The application's reply is compared against "2", the same ResultInfo value this
            // class writes into its own error replies. When they match, the error code is forced
            // to "1", so an application-raised rejection carries the same code as an SDK-generated
            // one. A null result or a NACK without ErrorInfo passes through unchanged.
            if (result != null && result.ResultInfo == "2" && result.ErrorInfo != null)
            {
                result.ErrorInfo.Code = "1";
            }
            return result;
        }
        
        #endregion

        /// <summary>
        /// 機種情報を取得する
        /// </summary>
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // Each read returns a newly created object filled from the manager's current
                // setting, so assigning its fields does not alter the setting. A null manager or
                // setting throws here.
                IF.Common.FunctionVersionNS.FunctionVersion functionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return functionVersion;
            }
        }
    }

}
