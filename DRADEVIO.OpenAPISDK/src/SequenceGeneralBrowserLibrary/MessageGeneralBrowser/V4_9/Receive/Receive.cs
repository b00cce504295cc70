/*
 * Bridges the device-side message library's events to the SDK's application-level events.
 * StartReceiveEventControl starts the main control and subscribes one private handler per device
 * event, and StopReceiveEventControl stops it and detaches them. Each handler copies the incoming
 * request or report, including its function version, into SDK event arguments and raises the
 * matching base-class event. For request events it then converts the application's reply back into
 * a device message, normalizes NACK and failure results through two helpers, and stamps the reply
 * with the configured function version. The disconnect, job status and close-screen notice
 * handlers send nothing back and only log exceptions.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS;
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Receive
{
    /// <summary>
    /// 受信コントロールクラス
    /// </summary>
    internal class Receive : DevReqManager
    {
        // メインコントロールクラスオブジェクト
        private MessageGeneralBrowser4_9Library.MainControlManager m_Main;

        #region Constractor

        /// <summary>
        /// 受信コントロールクラスコンストラクタ
        /// </summary>
        /// <param name="main"></param>
        public Receive(MessageGeneralBrowser4_9Library.MainControlManager main)
        {
            // m_Main is both the source of every device event and the holder of the
            // function-version setting stamped onto replies. The constructor only stores it, so no
            // handler is attached until StartReceiveEventControl runs.
            m_Main = main;
        }

        #endregion

        #region StartReceiveEventControl

        /// <summary>
        /// 受信コントロールの起動
        /// </summary>
        /// <param name="isCreateCache">アプリキャッシュ作成フラグ</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The trace text is built from the runtime type name and the current method name, so
            // it reads "Call Receive.StartReceiveEventControl Method".
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The main control is started first and the eleven handlers are attached afterwards.
            // Each call adds another subscription per event, so two Start calls without a Stop
            // would run every handler twice per device event.
            m_Main.StartReceiveEventControl(isCreateCache);

            // 認証要求イベントハンドラのセット
            m_Main.EventAuthenticate += new MessageGeneralBrowser4_9Library.AuthenticateEventHandler(OnEventAuthenticate);

            // 機能制限の通知イベントハンドラの登録
            m_Main.EventNotifyFunctionLimitation += new MessageGeneralBrowser4_9Library.NotifyFunctionLimitationEventHandler(OnEventNotifyFunctionLimitation);

            // 接続要求イベントハンドラのセット
            m_Main.EventConnect += new MessageGeneralBrowser4_9Library.ConnectEventHandler(OnEventConnect);

            // 切断通知イベントハンドラのセット
            m_Main.EventDisconnect += new MessageGeneralBrowser4_9Library.DisconnectEventHandler(OnEventDisconnect);

            // ジョブ状態通知イベントハンドラのセット
            m_Main.EventJobStatus += new MessageGeneralBrowser4_9Library.JobStatusEventHandler(OnEventJobStatus);

            // 印刷要求イベントハンドラのセット
            m_Main.EventStartJob += new MessageGeneralBrowser4_9Library.StartJobEventHandler(OnEventStartPrintJob);

            // 画面終了通知イベントハンドラのセット
            m_Main.EventNotifyCloseScreen += new MessageGeneralBrowser4_9Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);

            // 画面終了要求イベントハンドラのセット
            m_Main.EventCloseScreen += new MessageGeneralBrowser4_9Library.CloseScreenEventHandler(OnEventCloseScreen);

            // アプリ利用中確認要求イベントハンドラのセット
            m_Main.EventConfirmStartJob += new MessageGeneralBrowser4_9Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);

            // 情報要求イベントハンドラのセット
            m_Main.EventGetData += new MessageGeneralBrowser4_9Library.GetDataEventHandler(OnEventGetData);

            // パネル取得要求イベントハンドラのセット
            m_Main.EventGetScreen += new MessageGeneralBrowser4_9Library.GetScreenEventHandler(OnEventGetScreen);
        }

        /// <summary>
        /// 受信コントロールの起動
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload delegates with isCreateCache set to false, so it starts
            // without the application cache flag.
            StartReceiveEventControl(false);
        }

        #endregion

        #region StopReceiveEventControl

        /// <summary>
        /// 受信コントロールの停止
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The underlying control is stopped before the handlers are detached, the reverse of
            // the start order. Removing by method group matches the delegates added in Start by
            // target and method; removing one that was never added leaves the event unchanged.
            m_Main.StopReceiveEventControl();

            // 認証要求イベントハンドラの削除
            m_Main.EventAuthenticate -= OnEventAuthenticate;

            // 機能制限の通知イベントハンドラの削除
            m_Main.EventNotifyFunctionLimitation -= OnEventNotifyFunctionLimitation;

            // 接続要求イベントハンドラの削除
            m_Main.EventConnect -= OnEventConnect;

            // 切断通知イベントハンドラの削除
            m_Main.EventDisconnect -= OnEventDisconnect;

            // ジョブ状態通知イベントハンドラの削除
            m_Main.EventJobStatus -= OnEventJobStatus;

            // 印刷要求イベントハンドラの削除
            m_Main.EventStartJob -= OnEventStartPrintJob;

            // 画面終了通知イベントハンドラの削除
            m_Main.EventNotifyCloseScreen -= OnEventNotifyCloseScreen;

            // 画面終了要求イベントハンドラの削除
            m_Main.EventCloseScreen -= OnEventCloseScreen;

            // アプリ利用中確認要求イベントハンドラの削除
            m_Main.EventConfirmStartJob -= OnEventConfirmStartJob;

            // 情報要求イベントハンドラの削除
            m_Main.EventGetData -= OnEventGetData;

            // パネル取得要求イベントハンドラの削除
            m_Main.EventGetScreen -= OnEventGetScreen;
        }

        #endregion

        #region OnEventAuthenticate

        /// <summary>
        /// 認証要求イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント作成オブジェクト</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The request's FunctionVersion is copied field by field into a new SDK-side object,
            // because the device library and the SDK use separate FunctionVersion types. These
            // copies sit outside the try, so e.Request and its FunctionVersion must be non-null on
            // entry.
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // After conversion, the file stream is assigned directly from the device request
                // onto the SDK request.
                args.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);
                args.Request.FileStream = e.Request.FileStream;

                // The base class raises the application event synchronously; the application's
                // reply is then read from args.Response once the call returns.
                base.OnEventAuthenticate(this, args);

                // Any exception from conversion or from the application's handler lands in the
                // catch. So does a NullReferenceException from the next line if the converted
                // reply is null.
                e.Response = EventAuthenticateParameter.ToResMessage(args.Response);

                // ResultでNACKが設定された場合は、エラーメッセージを詳細で設定する
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The catch discards any partially built reply and sends a fresh NACK whose detail
                // names this event. The exception message goes only to the Fatal log and is not
                // sent to the device.
                e.Response = new DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Both the try and the catch leave e.Response set, so this stamp always has a
                // target. The reply carries the version from the main control's communication
                // setting, not the version the request arrived with.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region OnEventConnect

        /// <summary>
        /// 接続要求イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント作成オブジェクト</param>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Unlike the other request handlers, this one writes no entry trace. It builds its SDK
            // arguments the same way, with the FunctionVersion copy outside the try.
            ConnectEventArgs args = new ConnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // ReqConnect is built by hand instead of through a converter. Each nested object
                // is created only when the device request has it, so a missing
                // ApplicationRegistration or DeviceInformation stays null for the application.
                args.Request = new ReqConnect();
                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration = new ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }

                // Langcode is copied as is, including null.
                args.Request.Langcode = e.Request.Langcode;

                // The application fills args.Response during this call; the branches below depend
                // on whether it did.
                base.OnEventConnect(this, args);

                // If the application left Response null, the else branch sends the standard
                // application-error NACK with the detail "Internal exception.\:Connect Event".
                if (args.Response != null)
                {
                    e.Response = new DevResExtConnect();

                    if (args.Response.Result != null)
                    {
                        // The Result is copied only when the application supplied one. Otherwise
                        // e.Response.Result stays null, and the NACK check below returns that null
                        // unchanged.
                        e.Response.Result = new Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;

                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    if (args.Response.Session != null)
                    {
                        // The fully qualified name picks the device library's Session type,
                        // because the SDK has its own Session in IF.Common.SessionNS (used by the
                        // disconnect handler).
                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }

                    // ResultでNACKが設定された場合は、エラーメッセージを詳細で設定する
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    e.Response = new DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (Exception ex)
            {
                // This catch builds its NACK inline rather than through
                // GetNackResultByApplicationError. The description reads "Application exception
                // occurred:\Message: m\Source : s\Type   : t\Name   : n", taken from the exception
                // and its TargetSite. It writes no log entry.
                e.Response = new DevResExtConnect();
                e.Response.Result = new Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                e.Response.Result.ErrorInfo.Description = "Application exception occurred:\\" + string.Format("Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // The reply is created on every path, so the version stamp always has a reply.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region OnEventDisconnect

        /// <summary>
        /// 切断通知イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント作成オブジェクト</param>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report: the handler builds SDK arguments and raises the event, but
            // writes nothing back to e.
            DisconnectEventArgs args = new DisconnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Only Node is carried over from the device's ApplicationRegistration.
                // DeviceInformation and Session are each created only when the report has them.
                args.Report = new IF.RptDisconnectNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    args.Report.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    args.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    args.Report.Session = new IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                // There is no reply to fill, so whatever the application does with args is not
                // read back.
                base.OnEventDisconnect(this, args);
            }
            catch (Exception ex)
            {
                // The exception is logged as Fatal with the same message, source, type and method
                // details as the connect reply and is not rethrown, so the device library's event
                // call returns normally.
                SDKTrace.Fatal("Application exception occurred:\\" + string.Format("Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        #endregion

        #region OnEventJobStatus

        /// <summary>
        /// ジョブ状態通知イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント作成オブジェクト</param>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // Job status is a report like disconnect, but it is converted through
            // EventJobStatusParameter instead of being copied by hand.
            JobStatusEventArgs args = new JobStatusEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                args.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);

                base.OnEventJobStatus(this, args);
            }
            catch (Exception ex)
            {
                // As with disconnect, the failure is only logged and no reply exists to carry it
                // back.
                SDKTrace.Fatal("Application exception occurred:\\" + string.Format("Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        #endregion

        #region OnEventNotifyFunctionLimitation

        /// <summary>
        /// 機能制限の通知イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント作成オブジェクト</param>
        private void OnEventNotifyFunctionLimitation(object sender, DevExtNotifyFunctionLimitationEventArgs e)
        {
            // This handler follows the same convert, raise, convert-back and NACK-check sequence
            // as authenticate, but it has no file stream to pass through.
            NotifyFunctionLimitationEventArgs args = new NotifyFunctionLimitationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = EventNotifyFunctionLimitationParameter.ToReqSdkIF(e.Request);

                base.OnEventNotifyFunctionLimitation(this, args);

                e.Response = EventNotifyFunctionLimitationParameter.ToResMessage(args.Response);

                // ResultでNACKが設定された場合は、エラーメッセージを詳細で設定する
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A failure in conversion, in the application's handler, or on a null converted
                // reply produces the standard NACK with this event's detail, and the exception
                // message is logged.
                e.Response = new DevResExtNotifyFunctionLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyFunctionLimitation Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region OnEventStartPrintJob

        /// <summary>
        /// 印刷要求イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント作成オブジェクト</param>
        private void OnEventStartPrintJob(object sender, DevExtStartJobEventArgs e)
        {
            // The device library's StartJob event is surfaced to the application as
            // StartPrintJobEventArgs and raised through OnEventStartPrintJob.
            StartPrintJobEventArgs args = new StartPrintJobEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // As in authenticate, the file stream is assigned onto the converted request
                // straight from the device request.
                args.Request = EventStartPrintJobParameter.ToReqSdkIF(e.Request);
                args.Request.FileStream = e.Request.FileStream;

                // The application's reply is expected in args.Response when this call returns.
                base.OnEventStartPrintJob(this, args);

                // Print replies are copied by hand like connect replies. When the application
                // leaves Response null, the reply holds the standard application-error NACK.
                if (args.Response != null)
                {
                    // A new device reply is built even when the application's Response has no
                    // Result; in that case Result stays null and the check below passes it
                    // through.
                    e.Response = new DevResExtStartJob();

                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;

                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // ResultでNACKが設定された場合は、エラーメッセージを詳細で設定する
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // The null-response branch and the catch send the same NACK detail "Internal
                    // exception.\:StartJob Event". Only the catch also logs, so the device cannot
                    // tell the two cases apart.
                    e.Response = new DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region OnEventNotifyCloseScreen

        /// <summary>
        /// 画面終了通知イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント作成オブジェクト</param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // The close-screen notice is a report: it is converted and raised, and nothing is
            // written back to e.
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                args.Report = EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception ex)
            {
                // Exceptions are logged with their source, type and method details and are not
                // rethrown.
                SDKTrace.Fatal("Application exception occurred:\\" + string.Format("Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        #endregion

        #region OnEventCloseScreen

        /// <summary>
        /// 画面終了要求イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント作成オブジェクト</param>
        private void OnEventCloseScreen(object sender, DevExtCloseScreenEventArgs e)
        {
            // The close-screen request is a request/reply pair handled like authenticate, without
            // a file stream.
            CloseScreenEventArgs args = new CloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = EventCloseScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventCloseScreen(this, args);

                e.Response = EventCloseScreenParameter.ToResMessage(args.Response);

                // ResultでNACKが設定された場合は、エラーメッセージを詳細で設定する
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The catch resets the reply to a new DevResExtCloseScreen carrying the standard
                // NACK for this event.
                e.Response = new DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region OnEventConfirmStartJob

        /// <summary>
        /// アプリ利用中確認要求イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント作成オブジェクト</param>
        private void OnEventConfirmStartJob(object sender, DevExtConfirmStartJobEventArgs e)
        {
            // The in-use confirmation request follows the same convert, raise, convert-back and
            // NACK-check sequence.
            ConfirmStartJobEventArgs args = new ConfirmStartJobEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                base.OnEventConfirmStartJob(this, args);

                e.Response = EventConfirmStartJobParameter.ToResMessage(args.Response);

                // ResultでNACKが設定された場合は、エラーメッセージを詳細で設定する
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Any failure, including a null converted reply, is answered with the standard
                // NACK naming ConfirmStartJob.
                e.Response = new DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region OnEventGetData

        /// <summary>
        /// 情報要求イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント作成オブジェクト</param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // The data request follows the same converter-based sequence as the other request
            // events.
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = EventGetDataParameter.ToReqSdkIF(e.Request);

                base.OnEventGetData(this, args);

                e.Response = EventGetDataParameter.ToResMessage(args.Response);

                // ResultでNACKが設定された場合は、エラーメッセージを詳細で設定する
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On failure the device receives the standard NACK with detail "Internal
                // exception.\:GetData Event", and the exception message is logged.
                e.Response = new DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region OnEventGetScreen
        /// <summary>
        /// パネル情報取得要求イベント
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">イベント作成オブジェクト</param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // The screen request follows the same converter-based sequence, and every path ends
            // with the configured version on the reply.
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventGetScreen(this, args);

                e.Response = EventGetScreenParameter.ToResMessage(args.Response);

                // ResultでNACKが設定された場合は、エラーメッセージを詳細で設定する
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On failure the reply becomes the standard NACK naming GetScreen.
                e.Response = new DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        /// <summary>
        /// Builds a new NACK Result on every call, with ResultInfo "2", Code "1" and a fixed text
        /// followed by the caller's detail. For the GetData detail the Description is "Application
        /// Error\\Please try again later,\or contact a system administrator.\\[Detail]\Internal
        /// exception.\:GetData Event", where the backslashes are literal and doubled in source.
        /// </summary>
        private Result GetNackResultByApplicationError(string description)
        {
            Result result = new Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new ErrorInfo();
            result.ErrorInfo.Code = "1";
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        #region CheckNackResultByApplication

        /// <summary>
        /// ResultInfoがNACKになっている際、ErrorInfoにアプリケーションエラーを設定します
        /// </summary>
        /// <param name="result">チェック対象のResult</param>
        /// <returns>チェック後のResult</returns>
        protected Result CheckNackResultByApplication(Result result)
        {
            // The check uses exact string equality with "2". When ErrorInfo is null, a NACK passes
            // through without an ErrorInfo being added. For example, ResultInfo "2" with Code "7"
            // leaves with Code "1", while ResultInfo "1" with Code "7" is untouched. The same
            // object is changed in place and returned.
            if (result != null && result.ResultInfo == "2" && result.ErrorInfo != null)
            {
                // Only the code is overwritten. The application's own Description is kept, so its
                // message still reaches the device.
                result.ErrorInfo.Code = "1";
            }
            // A null input is returned as null, so callers that assign the result back keep a null
            // Result.
            return result;
        }
        #endregion

        #region FunctionVersion

        /// <summary>
        /// 機能バージョン
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // Each read builds a new SDK-side FunctionVersion from the four fields of the
                // current setting. Changing the returned object therefore does not change the
                // setting that the handlers stamp onto replies.
                FunctionVersion version = new FunctionVersion();
                version.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                version.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                version.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                version.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return version;
            }
        }
        #endregion
    }
}
