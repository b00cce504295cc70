/*
 * Connects a lower-layer MainControlManager to the version-independent DevReqManager base class.
 * StartReceiveEventControl starts the lower layer and subscribes one private handler to each of
 * its eleven device events, and StopReceiveEventControl reverses both steps. Each handler copies
 * the incoming request or report, including its function version, into the base layer's argument
 * type. It then calls the matching base OnEvent method so the application can act, and for request
 * events it converts the application's response back into the device's reply type. Failures in a
 * request handler's try block become a NACK with ResultInfo "2" and ErrorInfo code "1", and a
 * finally block stamps this layer's configured function version onto the reply. Report handlers
 * return nothing and only log exceptions.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Receive
{
    /// <summary>
    /// デバイス要求管理(MessageGeneralBrowserSDK 4.0版)の受信クラスです。<br />
    /// 機能バージョンに対応した受信処理を行います。<br />
    /// 受信用のデリゲートメソッドを下位層（MessageGeneralBrowserSDK 4.0版）に登録、受信制御開始/停止する役割を持ちます。<br />
    /// また、受信した情報を形式変換し上位層（機能非依存）に通知する役割も持ちます。
    /// </summary>
    internal class Receive : DevReqManager
    {
        #region メンバ変数
        /// <summary>
        /// MessageGeneralBrowserSDK（4.0版） 要求・通知情報の送受信メインクラスのインスタンス
        /// </summary>
        private MessageGeneralBrowser4_0Library.MainControlManager m_Main;
        #endregion メンバ変数

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">MessageGeneralBrowserSDK（4.0版）MainControlManager クラスのインスタンス</param>
        public Receive(MessageGeneralBrowser4_0Library.MainControlManager main)
        {
            // Every start and stop call, every handler's finally block and the FunctionVersion
            // property dereference m_Main, so the instance passed here must be non-null and must
            // outlive the receive period.
            m_Main = main;
            
        }
        #endregion

        #region パブリックメソッド

        /// <summary>
        /// 受信制御開始
        /// </summary>
        /// <param name="isCreateCache">受信キャッシュ生成の有無 true:生成する false:生成しない</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Logs entry to this method with the runtime type name and the current method name,
            // resolved by reflection. The log goes to m_MFPLogInfo, which this class does not
            // declare and so inherits from its base.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // 下位層（MessageGeneralBrowserSDK（4.0版））の受信制御開始
            m_Main.StartReceiveEventControl(isCreateCache);

            // 下位層への通知イベント登録
            m_Main.EventAuthenticate += OnEventAuthenticate;
            // Handlers are added only after the lower layer has been started. C# events keep
            // duplicate subscriptions, so a second call without StopReceiveEventControl in between
            // adds every handler again, and each device event would then be forwarded to the
            // application twice.
            m_Main.EventNotifyFunctionLimitation += OnEventNotifyFunctionLimitation;
            m_Main.EventConnect += OnEventConnect;
            m_Main.EventDisconnect += OnEventDisconnect;
            // JobStatus, like Disconnect above and NotifyCloseScreen below, is a one-way report
            // whose handler sets no response. The other subscriptions here are requests, and their
            // handlers must leave a reply in e.Response.
            m_Main.EventJobStatus += OnEventJobStatus;
            //要求受信
            m_Main.EventStartJob += OnEventStartPrintJob;
            m_Main.EventNotifyCloseScreen += OnEventNotifyCloseScreen;
            m_Main.EventCloseScreen += OnEventCloseScreen;
            m_Main.EventConfirmStartJob += OnEventConfirmStartJob;
            m_Main.EventGetData += OnEventGetData;
            // A new device event needs a subscription in this list and a matching removal in
            // StopReceiveEventControl, or it stays attached after stop.
            m_Main.EventGetScreen += OnEventGetScreen;
        }

        /// <summary>
        /// 受信制御開始(通常)
        /// </summary>
        public override void StartReceiveEventControl()
        {

            // Delegates with isCreateCache false, so the parameterless start never asks the lower
            // layer to build a receive cache.
            this.StartReceiveEventControl(false);

        }

        /// <summary>
        /// 受信制御停止
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // 下位層（MessageGeneralBrowserSDK（4.0版）の受信制御停止）
            m_Main.StopReceiveEventControl();

            // 下位層への通知イベント登録解除
            m_Main.EventAuthenticate -= OnEventAuthenticate;
            // Handlers are removed only after the lower layer has stopped, in the same set that
            // StartReceiveEventControl added. Each -= removes a single registration, so after a
            // doubled start one copy of each handler stays attached.
            m_Main.EventNotifyFunctionLimitation -= OnEventNotifyFunctionLimitation;
            m_Main.EventConnect -= OnEventConnect;
            m_Main.EventDisconnect -= OnEventDisconnect;
            m_Main.EventJobStatus -= OnEventJobStatus;
            //要求受信
            m_Main.EventStartJob -= OnEventStartPrintJob;
            m_Main.EventNotifyCloseScreen -= OnEventNotifyCloseScreen;
            m_Main.EventCloseScreen -= OnEventCloseScreen;
            m_Main.EventConfirmStartJob -= OnEventConfirmStartJob;
            m_Main.EventGetData -= OnEventGetData;
            m_Main.EventGetScreen -= OnEventGetScreen;
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 認証要求受信イベントハンドラ処理
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">バージョン別情報</param>
        private void OnEventAuthenticate(object sender, MessageGeneralBrowser4_0Library.DevExtAuthenticateEventArgs e)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Builds the version-independent argument handed to the base. The function version is
            // copied field by field into a new object, so the application never holds the device's
            // own FunctionVersion instance.
            AuthenticateEventArgs _event;
            _event = new AuthenticateEventArgs();
            _event.IPAddress = e.IPAddress;
            // These copies run before the try block, so a null e.Request or a null FunctionVersion
            // throws out of the handler to the lower layer instead of becoming a NACK. In that
            // case the finally block below does not run either.
            _event.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            _event.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            _event.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            _event.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            _event.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The request fields are mapped by the Convert class. This handler itself touches
                // only the IP address and the function version.
                _event.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                //社数販のオンメソッドを呼び出す
                base.OnEventAuthenticate(this, _event);

                // 注）レスポンスがnullの場合は、機能側でエラーが発生し、メソッドの実現が出来なかったものと判断する。
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(_event.Response);
                // The converter's output goes through the NACK normalisation, so a NACK from the
                // application leaves with ErrorInfo.Code "1". If e.Response were null here, this
                // line would throw and the catch below would send the generic NACK instead.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                // An exception from conversion, from the application's handler or from
                // normalisation replaces the reply with a fresh NACK. Only the exception message
                // is logged, at Fatal level.
                e.Response = new MessageGeneralBrowser4_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //応答リクエスト情報の機能バージョンは 自身が管理する。
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }

        /// <summary>
        /// 接続要求受信イベントハンドラ処理
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">バージョン別情報</param>
        private void OnEventConnect(object sender, MessageGeneralBrowser4_0Library.DevExtConnectEventArgs e)
        {
            // Connect shares the version copy and the finally stamp with the other request
            // handlers, but it maps both its request and its response by hand rather than through
            // a Convert class.
            ConnectEventArgs _event;
            _event = new ConnectEventArgs();
            _event.IPAddress = e.IPAddress;
            _event.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            _event.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            _event.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            _event.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            _event.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                #region IFオブジェクトのセット
                _event.Request = new IF.ReqConnectNS.ReqConnect();
                // Nested objects are created only when the device sent them, so a missing
                // ApplicationRegistration or DeviceInformation reaches the application as null
                // rather than as an empty object.
                if (e.Request.ApplicationRegistration != null)
                {
                    _event.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    _event.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    _event.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    _event.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    _event.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    _event.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied even when it is null, since it is a plain value on the
                // request itself.
                _event.Request.Langcode = e.Request.Langcode;
                #endregion

                //社数販のオンメソッドを呼び出す
                base.OnEventConnect(this, _event);
                // When the application leaves Response null, the reply holds the standard
                // application-error NACK. Unlike the handlers that use a converter, this handler
                // builds the reply here.
                if (_event.Response != null)
                {
                    //sessionID格納
                    e.Response = new MessageGeneralBrowser4_0Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // If the application leaves Result null, it stays null.
                    // CheckNackResultByApplication then returns null, and the reply goes out with
                    // no Result.
                    if (_event.Response.Result != null)
                    {
                        e.Response.Result = new MessageGeneralBrowser4_0Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = _event.Response.Result.ResultInfo;
                        if (_event.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageGeneralBrowser4_0Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = _event.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = _event.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The session ID chosen by the application travels back to the device here.
                    // Without a Session the reply carries none.
                    if (_event.Response.Session != null)
                    {
                        e.Response.Session = new MessageGeneralBrowser4_0Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = _event.Response.Session.ID;
                    }
                    // For example, an application Result with ResultInfo "2" and Code "12" is sent
                    // as Code "1" with its Description kept. Any other ResultInfo passes through
                    // unchanged.
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    e.Response = new MessageGeneralBrowser4_0Library.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (Exception ex)
            {
                // Unlike the other request handlers, this catch builds the NACK inline and does
                // not log the exception. Its description holds the exception's message, source,
                // declaring type and method name instead of the fixed application-error text.
                e.Response = new MessageGeneralBrowser4_0Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = new MessageGeneralBrowser4_0Library.IF.Common.ResultNS.Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new MessageGeneralBrowser4_0Library.IF.Common.ResultNS.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                e.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                        ex.Message,
                                                                        ex.Source,
                                                                        ex.TargetSite.DeclaringType.FullName,
                                                                        ex.TargetSite.Name);
            }
            finally
            {
                //応答リクエスト情報の機能バージョンは 自身が管理する。
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }

        /// <summary>
        /// 切断報告受信イベントハンドラ処理
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">バージョン別情報</param>
        private void OnEventDisconnect(object sender, MessageGeneralBrowser4_0Library.DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report with nothing to return, so this handler has no finally block
            // and sets no response.
            DisconnectEventArgs _event = new DisconnectEventArgs();
            _event.IPAddress = e.IPAddress;
            _event.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            _event.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            _event.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            _event.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            _event.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {

                #region IFオブジェクトのセット
                _event.Report = new IF.RptDisconnectNS.RptDisconnect();
                // Only Node is taken from ApplicationRegistration. Each nested part is copied only
                // when present, so missing parts reach the application as null.
                if (e.Report.ApplicationRegistration != null)
                {
                    _event.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
                    _event.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    _event.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                    _event.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // The session ID lets the application tell which connection was closed. It is null
                // when the device sent no Session.
                if (e.Report.Session != null)
                {
                    _event.Report.Session = new IF.Common.SessionNS.Session();
                    _event.Report.Session.ID = e.Report.Session.ID;
                }
                #endregion

                //社数販のオンメソッドを呼び出す
                base.OnEventDisconnect(this, _event);

            }
            catch (Exception ex)
            {
                // Exceptions from mapping or from the application are logged with message, source,
                // declaring type and method name, and are then swallowed, so the lower layer sees
                // a normal return.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                        ex.Message,
                                                                        ex.Source,
                                                                        ex.TargetSite.DeclaringType.FullName,
                                                                        ex.TargetSite.Name), m_MFPLogInfo);
            }

        }

        /// <summary>
        /// ジョブ状態通知受信イベントハンドラ処理
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">バージョン別情報</param>
        private void OnEventJobStatus(object sender, MessageGeneralBrowser4_0Library.DevExtJobStatusEventArgs e)
        {
            // This is the same report pattern as Disconnect, but the mapping of the report body is
            // left to the Convert class.
            JobStatusEventArgs _event = new JobStatusEventArgs();
            _event.IPAddress = e.IPAddress;
            _event.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            _event.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            _event.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            _event.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            _event.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // As with every report, a failure here is only logged. There is no reply through
                // which the device could learn that the application missed the status.
                _event.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                //社数販のオンメソッドを呼び出す
                base.OnEventJobStatus(this, _event);

            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                        ex.Message,
                                                                        ex.Source,
                                                                        ex.TargetSite.DeclaringType.FullName,
                                                                        ex.TargetSite.Name), m_MFPLogInfo);
            }

        }

        /// <summary>
        /// 機能縮退要求受信イベントハンドラ処理
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">バージョン別情報</param>
        private void OnEventNotifyFunctionLimitation(object sender, MessageGeneralBrowser4_0Library.DevExtNotifyFunctionLimitationEventArgs e)
        {
            // This follows the converter-based request pattern shared with authenticate: copy the
            // version, convert, call the base, convert back, normalise, then stamp the version in
            // finally.
            NotifyFunctionLimitationEventArgs _event;
            _event = new NotifyFunctionLimitationEventArgs();
            _event.IPAddress = e.IPAddress;
            _event.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            _event.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            _event.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            _event.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            _event.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The request body is mapped by the converter. The function version on _event was
                // already set above.
                _event.Request = Convert.EventNotifyFunctionLimitationParameter.ToReqSdkIF(e.Request);

                //社数販のオンメソッドを呼び出す
                base.OnEventNotifyFunctionLimitation(this, _event);
                // 注）レスポンスがnullの場合は、機能側でエラーが発生し、メソッドの実現が出来なかったものと判断する。
                e.Response = Convert.EventNotifyFunctionLimitationParameter.ToResMessage(_event.Response);
                // This uses the same NACK normalisation as the other request handlers, so an
                // application NACK leaves with ErrorInfo.Code "1".
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The fallback reply uses the limitation-specific response type. The detail text
                // names the event so that the resulting error description shows which handler
                // failed.
                e.Response = new MessageGeneralBrowser4_0Library.IF.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyFunctionLimitation Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //応答リクエスト情報の機能バージョンは 自身が管理する。
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// プリントジョブ開始要求受信イベントハンドラ処理
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">バージョン別情報</param>
        private void OnEventStartPrintJob(object sender, MessageGeneralBrowser4_0Library.DevExtStartJobEventArgs e)
        {
            // This handler is attached to the lower layer's EventStartJob and raises the base
            // layer's print-job event.
            StartPrintJobEventArgs _event;
            _event = new StartPrintJobEventArgs();
            _event.IPAddress = e.IPAddress;
            _event.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            _event.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            _event.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            _event.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            _event.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                _event.Request = Convert.EventStartPrintJobParameter.ToReqSdkIF(e.Request);
                // This assignment runs after the conversion, so whatever the converter left in
                // FileStream is overwritten with the device request's value.
                _event.Request.FileStream = e.Request.FileStream;

                //社数販のオンメソッドを呼び出す
                base.OnEventStartPrintJob(this, _event);

                // 注）レスポンスがnullの場合は、機能側でエラーが発生し、メソッドの実現が出来なかったものと判断する。
                if (_event.Response != null)
                {
                    // As in Connect, the reply is built here. Only ResultInfo and the ErrorInfo
                    // code and description are taken from the application's response.
                    e.Response = new MessageGeneralBrowser4_0Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    if (_event.Response.Result != null)
                    {
                        e.Response.Result = new MessageGeneralBrowser4_0Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = _event.Response.Result.ResultInfo;
                        if (_event.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageGeneralBrowser4_0Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = _event.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = _event.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // A null Result from the application stays null after this call, because the
                    // normalisation skips null input.
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null response from the application yields the same NACK text as an
                    // exception does, but without a log entry.
                    e.Response = new MessageGeneralBrowser4_0Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (Exception ex)
            {
                // This catch also covers a failure in the hand-built mapping above, and it logs
                // only the exception message.
                e.Response = new MessageGeneralBrowser4_0Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //応答リクエスト情報の機能バージョンは 自身が管理する。
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 画面終了通知受信イベントハンドラ処理
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">バージョン別情報</param>
        private void OnEventNotifyCloseScreen(object sender, MessageGeneralBrowser4_0Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // This is a report handler: there is no reply, and exceptions are logged and
            // swallowed.
            NotifyCloseScreenEventArgs _event;
            _event = new NotifyCloseScreenEventArgs();
            _event.IPAddress = e.IPAddress;
            _event.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            _event.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            _event.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            _event.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            _event.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {

                // The report body is mapped by the converter before the application sees it.
                _event.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                //社数販のオンメソッドを呼び出す
                base.OnEventNotifyCloseScreen(this, _event);

            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                        ex.Message,
                                                                        ex.Source,
                                                                        ex.TargetSite.DeclaringType.FullName,
                                                                        ex.TargetSite.Name), m_MFPLogInfo);
            }

        }

        /// <summary>
        /// 画面終了要求受信イベントハンドラ処理
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">バージョン別情報</param>
        private void OnEventCloseScreen(object sender, MessageGeneralBrowser4_0Library.DevExtCloseScreenEventArgs e)
        {
            // This is the screen-close request, which needs a reply, unlike the NotifyCloseScreen
            // report handled above.
            CloseScreenEventArgs _event;
            _event = new CloseScreenEventArgs();
            _event.IPAddress = e.IPAddress;
            _event.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            _event.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            _event.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            _event.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            _event.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                _event.Request = Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                //社数販のオンメソッドを呼び出す
                base.OnEventCloseScreen(this, _event);

                // 注）レスポンスがnullの場合は、機能側でエラーが発生し、メソッドの実現が出来なかったものと判断する。
                e.Response = Convert.EventCloseScreenParameter.ToResMessage(_event.Response);
                // If the application's response converts to a NACK, its error code is forced to
                // "1" before the finally block adds the function version.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The fallback reply uses the close-screen response type, so the device still gets
                // a reply of the kind it expects.
                e.Response = new MessageGeneralBrowser4_0Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //応答リクエスト情報の機能バージョンは 自身が管理する。
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 処理開始確認要求受信イベントハンドラ処理
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">バージョン別情報</param>
        private void OnEventConfirmStartJob(object sender, MessageGeneralBrowser4_0Library.DevExtConfirmStartJobEventArgs e)
        {
            // This follows the converter-based request pattern: the reply must be left in
            // e.Response for the lower layer to send back.
            ConfirmStartJobEventArgs _event;
            _event = new ConfirmStartJobEventArgs();
            _event.IPAddress = e.IPAddress;
            _event.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            _event.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            _event.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            _event.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            _event.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                _event.Request = Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                //社数販のオンメソッドを呼び出す
                base.OnEventConfirmStartJob(this, _event);
                // 注）レスポンスがnullの場合は、機能側でエラーが発生し、メソッドの実現が出来なかったものと判断する。
                e.Response = Convert.EventConfirmStartJobParameter.ToResMessage(_event.Response);
                // The normalisation only acts on a NACK that carries ErrorInfo. Any other result
                // passes through unchanged.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The fallback reply uses the confirm-start-job response type, and the detail
                // names this event.
                e.Response = new MessageGeneralBrowser4_0Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //応答リクエスト情報の機能バージョンは 自身が管理する。
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// ユーザーデータ取得要求受信イベントハンドラ処理
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">バージョン別情報</param>
        private void OnEventGetData(object sender, MessageGeneralBrowser4_0Library.DevExtGetDataEventArgs e)
        {
            // This is a request handler using the converter-based pattern. The data returned by
            // the application travels back through ToResMessage.
            GetDataEventArgs _event;
            _event = new GetDataEventArgs();
            _event.IPAddress = e.IPAddress;
            _event.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            _event.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            _event.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            _event.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            _event.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                _event.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                //社数販のオンメソッドを呼び出す
                base.OnEventGetData(this, _event);

                // 注）レスポンスがnullの場合は、機能側でエラーが発生し、メソッドの実現が出来なかったものと判断する。
                e.Response = Convert.EventGetDataParameter.ToResMessage(_event.Response);
                // A NACK in the converted reply has its error code forced to "1".
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The fallback reply uses the get-data response type, and the exception message is
                // logged at Fatal level.
                e.Response = new MessageGeneralBrowser4_0Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //応答リクエスト情報の機能バージョンは 自身が管理する。
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GeneralBrowser対象画面情報通知要求
        /// </summary>
        /// <param name="sender">イベント発行元</param>
        /// <param name="e">バージョン別情報</param>
        private void OnEventGetScreen(object sender, MessageGeneralBrowser4_0Library.DevExtGetScreenEventArgs e)
        {
            // This is a request handler using the converter-based pattern with the GetScreen
            // converter.
            GetScreenEventArgs _event;
            _event = new GetScreenEventArgs();
            _event.IPAddress = e.IPAddress;
            _event.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            _event.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            _event.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            _event.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            _event.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The request body is mapped by the converter after the function version has been
                // copied.
                _event.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                //社数販のオンメソッドを呼び出す
                base.OnEventGetScreen(this, _event);

                // 注）レスポンスがnullの場合は、機能側でエラーが発生し、メソッドの実現が出来なかったものと判断する。
                e.Response = Convert.EventGetScreenParameter.ToResMessage(_event.Response);
                // The same NACK normalisation applies here as in the other request handlers.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageGeneralBrowser4_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //応答リクエスト情報の機能バージョンは 自身が管理する。
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        
        /// <summary>
        /// アプリケーション異常によるNACKResultを取得
        /// </summary>
        /// <param name="description">エラー理由</param>
        private MessageGeneralBrowser4_0Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Each call returns a new Result, so a caller can change it without affecting other
            // replies. ResultInfo "2" is the value CheckNackResultByApplication treats as a NACK,
            // and Code "1" is the code it forces, so running this result through normalisation
            // leaves it unchanged.
            MessageGeneralBrowser4_0Library.IF.Common.ResultNS.Result _result = new MessageGeneralBrowser4_0Library.IF.Common.ResultNS.Result();
            _result.ResultInfo = "2";
            _result.ErrorInfo = new MessageGeneralBrowser4_0Library.IF.Common.ResultNS.ErrorInfo();
            _result.ErrorInfo.Code = "1";
            // In C# each doubled backslash in this literal is a single backslash character in the
            // text. The caller's detail string is appended after the fixed prefix.
            _result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return _result;
        }
        
        /// <summary>
        /// 上位層（ユーザアプリケーション用画面アドイン）適用時のNACK正規化処理
        /// </summary>
        /// <param name="result">受信したメソッドの戻り値情報</param>
        /// <returns>上位層（ユーザアプリケーション用画面アドイン）対策を行ったNACKResult</returns>
        protected MessageGeneralBrowser4_0Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageGeneralBrowser4_0Library.IF.Common.ResultNS.Result result)
        {
            // Only a result whose ResultInfo is "2" is treated as a NACK here; any other value
            // passes through unchanged, as does a null result or a NACK without ErrorInfo.
            if (result != null && result.ResultInfo == "2" && result.ErrorInfo != null)
            {
                // 注）上位層がユーザアプリケーション用画面アドインの場合、NACKで通知できるエラーは、ErrCode12のみで、
                //     アプリケーションからキャンセルボタンを押下する行為と、混ざって通知される動作が結合テスト時に発生したための対策。
                // ユーザアプリケーションの場合、NACKでErrorCode12・・原因不明のエラーで通知したときは、12以外で通知する。
                result.ErrorInfo.Code = "1";
            }

            // The same instance is returned after being changed in place. For example, ResultInfo
            // "2" with Code "12" comes back as Code "1" with Description untouched, while
            // ResultInfo "1" with Code "12" is returned as is.
            return result;
        }
        
        #endregion

        #region プロパティ
        /// <summary>
        /// [プロパティ]機能バージョン
        /// </summary>
        public override SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Each read builds a new object from the lower layer's current function version
            // settings. This is the same source the response handlers stamp into every reply, and
            // changing the returned copy does not alter those settings.
            get
            {
                SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion _functionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
                _functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                _functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                _functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                _functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                // Because a fresh copy is built on each read, the property always reflects the
                // settings at the time it is read.
                return _functionVersion;
            }
        }

        #endregion
    }
}
