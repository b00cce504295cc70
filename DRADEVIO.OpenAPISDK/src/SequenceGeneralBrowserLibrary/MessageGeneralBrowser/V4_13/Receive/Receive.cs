/*
 * Adapts events raised by the 4.13 message library's main control manager into the SDK's own event
 * args and hands them to the base DevReqManager's handlers. For request-type events, it turns the
 * application's answer back into the device reply. StartReceiveEventControl starts the manager and
 * subscribes eleven handlers, and StopReceiveEventControl stops it and removes the same eleven.
 * Each handler copies the sender's IP address and FunctionVersion, converts the incoming request
 * or report, calls the matching base OnEvent method, and, for request-type events, fills
 * e.Response, using an application-error NACK when an exception occurs. The manager's
 * DeviceCommunicationSetting is the shared state read for every FunctionVersion this class sends
 * back or exposes.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Receive
{
    /// <summary>
    /// 
    /// 画面情報受付通信実施中に、受信イベント制御部からの各種イベントを通知するクラス。
    ///  
    /// </summary>
    class Receive : DevReqManager
    {
        #region 定義
        /// <summary>
        /// 
        /// メインインスタンス
        /// 
        /// </summary>
        private MessageGeneralBrowser4_13Library.MainControlManager m_Main;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// 
        /// 引数付きコンストラクタ。<br />
        /// 受付通信制御部を生成する。
        /// 
        /// </summary>
        /// 
        /// <param name="main">
        /// メインインスタンス
        /// </param>
        public Receive(MessageGeneralBrowser4_13Library.MainControlManager main)
        {
            // The manager is held for the life of this object; every start, stop, subscription and
            // outgoing FunctionVersion goes through it, so it has to be non-null before
            // StartReceiveEventControl, StopReceiveEventControl or the FunctionVersion property is
            // used.
            this.m_Main = main;
        }
        #endregion

        #region メソッド

        /// <summary>
        /// 
        /// 受付通信開始メソッド
        /// 
        /// </summary>
        /// 
        #region 追加機能
        /// <param name="isCreateCache">
        /// キャッシュ生成有無
        /// </param>
        #endregion

        public override void StartReceiveEventControl(bool isCreateCache)
        {
            //通信開始ログ
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            #region 追加機能

            // Starts the manager with the cache flag before the eleven handlers below are attached
            // to its events.
            m_Main.StartReceiveEventControl(isCreateCache);
            
            #endregion

            // Each call adds one subscription per event, so calling this method twice without
            // StopReceiveEventControl in between makes every handler below run twice for one
            // device event.
            m_Main.EventAuthenticate += new MessageGeneralBrowser4_13Library.AuthenticateEventHandler(OnEventAuthenticate);

            m_Main.EventNotifyFunctionLimitation += new MessageGeneralBrowser4_13Library.NotifyFunctionLimitationEventHandler(OnEventNotifyFunctionLimitation);

            m_Main.EventConnect += new MessageGeneralBrowser4_13Library.ConnectEventHandler(OnEventConnect);

            m_Main.EventDisconnect += new MessageGeneralBrowser4_13Library.DisconnectEventHandler(OnEventDisconnect);

            m_Main.EventJobStatus += new MessageGeneralBrowser4_13Library.JobStatusEventHandler(OnEventJobStatus);

            // The device-side StartJob event is routed to the print-job handler, which raises the
            // SDK's StartPrintJob event rather than a generic start-job one.
            m_Main.EventStartJob += new MessageGeneralBrowser4_13Library.StartJobEventHandler(OnEventStartPrintJob);

            m_Main.EventNotifyCloseScreen += new MessageGeneralBrowser4_13Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);

            m_Main.EventCloseScreen += new MessageGeneralBrowser4_13Library.CloseScreenEventHandler(OnEventCloseScreen);

            m_Main.EventConfirmStartJob += new MessageGeneralBrowser4_13Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);

            // GetData and GetScreen are subscribed last; the order of subscription does not
            // matter, since each event has its own handler.
            m_Main.EventGetData += new MessageGeneralBrowser4_13Library.GetDataEventHandler(OnEventGetData);

            m_Main.EventGetScreen += new MessageGeneralBrowser4_13Library.GetScreenEventHandler(OnEventGetScreen);

        }
        #endregion

        #region 追加機能
        /// <summary>
        /// Parameterless overload required by the base class: it is the same as starting with cache
        /// creation turned off.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Passing false means the manager is started without creating a cache.
            StartReceiveEventControl(false);
        }
        #endregion

        /// <summary>
        /// 
        /// 受付通信停止メソッド
        /// 
        /// </summary>
        public override void StopReceiveEventControl()
        {
            //通信停止ログ
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager is stopped first, then the eleven handlers added in
            // StartReceiveEventControl are detached one by one.
            m_Main.StopReceiveEventControl();

            // Removal with a freshly built delegate works because two delegates are equal when
            // they wrap the same method on the same instance; each removal takes off one matching
            // subscription, and removing one that was never added does nothing.
            m_Main.EventAuthenticate -= new MessageGeneralBrowser4_13Library.AuthenticateEventHandler(OnEventAuthenticate);

            m_Main.EventNotifyFunctionLimitation -= new MessageGeneralBrowser4_13Library.NotifyFunctionLimitationEventHandler(OnEventNotifyFunctionLimitation);

            m_Main.EventConnect -= new MessageGeneralBrowser4_13Library.ConnectEventHandler(OnEventConnect);

            m_Main.EventDisconnect -= new MessageGeneralBrowser4_13Library.DisconnectEventHandler(OnEventDisconnect);

            m_Main.EventJobStatus -= new MessageGeneralBrowser4_13Library.JobStatusEventHandler(OnEventJobStatus);

            m_Main.EventStartJob -= new MessageGeneralBrowser4_13Library.StartJobEventHandler(OnEventStartPrintJob);

            m_Main.EventNotifyCloseScreen -= new MessageGeneralBrowser4_13Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);

            m_Main.EventCloseScreen -= new MessageGeneralBrowser4_13Library.CloseScreenEventHandler(OnEventCloseScreen);

            m_Main.EventConfirmStartJob -= new MessageGeneralBrowser4_13Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);

            m_Main.EventGetData -= new MessageGeneralBrowser4_13Library.GetDataEventHandler(OnEventGetData);

            m_Main.EventGetScreen -= new MessageGeneralBrowser4_13Library.GetScreenEventHandler(OnEventGetScreen);
        }


        #region イベントメソッド定義

        #region Authenticateイベント
        /// <summary>
        /// 
        /// Authenticate受信イベントを処理する。
        /// 
        /// </summary>
        /// <param name="sender">
        /// 送信元
        /// </param>
        /// <param name="e">
        /// Authenticateイベントデータ
        /// </param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            //呼出ログ
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Authenticate is a request: the device reply is e.Response, converted from what the
            // application puts into AuthenticateEventArgs.Response during the base call.
            AuthenticateEventArgs authRsv = new AuthenticateEventArgs();
            authRsv.IPAddress = e.IPAddress;

            //FunctionVersion
            authRsv.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The version the device sent is copied field by field into an SDK-side
            // FunctionVersion object, so the application sees the device's version, while the
            // reply later carries the locally configured one.
            authRsv.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            authRsv.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            authRsv.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            authRsv.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            #region 修正機能（認証確認応答電文の送信処理漏れ対応（200910SP成果物マージ対応））
            // Everything from conversion to building the reply sits in this try, so a failure in
            // the converter, in the application's handler or in converting its response all end in
            // the same NACK reply.
            try
            {
                // The V4_13 converter builds the SDK-side request from the device message.
                authRsv.Request = MessageGeneralBrowser.V4_13.Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // Set after conversion so the request handed to the application carries the device
                // request's stream, whatever the converter left in that field.
                authRsv.Request.FileStream = e.Request.FileStream;

                // The base call runs the application's handler synchronously; whatever Response
                // holds when it returns is what gets converted on the next line.
                base.OnEventAuthenticate(this, authRsv);

                // Converts the application's SDK-side response back into the device message type
                // that the manager sends.
                e.Response = MessageGeneralBrowser.V4_13.Convert.EventAuthenticateParameter.ToResMessage(authRsv.Response);
            }
            #region 追加コード（権限状態応答通知の送信処理漏れ対応（200910SP成果物マージ対応））

            catch (Exception exceptionError)
            {
                // A new reply replaces whatever was assigned before the exception, so the device
                // gets only the NACK result and no partial data.
                e.Response = new DevResExtAuthenticate();
                // With this detail the error description reads Application Error\\Please try again
                // later,\or contact a system administrator.\\[Detail]\Internal
                // exception.\:Authenticate Event, since each "\\" literal is one backslash.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event","129");

                //エラーログ
                SDKTrace.Fatal(exceptionError.Message, m_MFPLogInfo);
            }
            finally
            {
                // The finally block stamps the manager's configured FunctionVersion onto the reply
                // on the success path and the NACK path alike.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            
            #endregion
            #endregion
        }
        #endregion

        #region Connectイベント
        /// <summary>
        /// 
        /// Connect受信イベントを処理する。
        /// 
        /// </summary>
        /// <param name="sender">
        /// 送信元
        /// </param>
        /// <param name="e">
        /// Connectイベントデータ
        /// </param>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Connect maps the request and the response field by field instead of through a
            // converter; each nested object is created only when its source is non-null, so a
            // missing section stays null on the other side.
            ConnectEventArgs connRsv = new ConnectEventArgs();
            connRsv.IPAddress = e.IPAddress;

            //FunctionVersion
            connRsv.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The version comes from e.Request, so the request object has to be present before the
            // try block starts.
            connRsv.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            connRsv.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            connRsv.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            connRsv.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            #region 変数定義
            // Holds the format template used only by the catch block to describe an exception in
            // the reply.
            string description = "";

	        #endregion

            #region 修正機能（メイン画面情報要求応答の送信処理緑量対応（200910SP成果物マージ対応））
            // The try covers building the request, the application's handler and building the
            // reply, so an exception in any of them is turned into an error reply.
            try
            {
                #region ConnectイベントArgs準備
		        //Connect Argsの準備
		        connRsv.Request = new IF.ReqConnectNS.ReqConnect();
                
                //ApplicationRegistration
                if (e.Request.ApplicationRegistration != null)
                {
                    // Name, No and Node of the registration are copied into the SDK-side
                    // registration object.
                    connRsv.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    connRsv.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    connRsv.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    connRsv.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }

                //DeviceInformation
                if (e.Request.DeviceInformation != null)
                {
                    // Of the device information, only DeviceID is carried into the SDK-side
                    // request.
                    connRsv.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    connRsv.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // The language code is copied as is, including null when the device sent none.
                connRsv.Request.Langcode = e.Request.Langcode;

                #endregion
                #region ConnectイベントArgs引渡し

                // The application's Connect handler runs here; the reply is built from
                // connRsv.Response as it stands when this call returns.
                base.OnEventConnect(this, connRsv);
                #endregion

                #region Connectイベント結果判定、レスポンス返却
                // When the application gives no response, the reply holds the standard
                // application-error NACK.
                if (connRsv.Response != null)
                {		        
			        //Response作成
                    e.Response = new DevResExtConnect();
                    //Result
                    if (connRsv.Response.Result != null)
                    {
                        // Result is created only when the application supplied one; if the
                        // application returned a response without a Result, the reply carries no
                        // Result either.
                        e.Response.Result = new Result();
                        // ResultInfo is passed through unchanged, so the application decides the
                        // result value the device receives.
                        e.Response.Result.ResultInfo = connRsv.Response.Result.ResultInfo;

                        //ErrorInfo
                        if (connRsv.Response.Result.ErrorInfo != null)
                        {
                            // ErrorInfo is likewise copied only when present, carrying Code and
                            // Description verbatim.
                            e.Response.Result.ErrorInfo = new ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = connRsv.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = connRsv.Response.Result.ErrorInfo.Description;
                        }
                    }
                    
                    //Session
                    if (connRsv.Response.Session != null)
                    {
                        // The session ID chosen by the application is copied into the device-side
                        // Session type of the 4.13 message library.
                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = connRsv.Response.Session.ID;
                    }

		        }
                else
                {
                    // Same reply as the NotifyFunctionLimitation or CloseScreen NACK paths, apart
                    // from the event name in the detail text.
                    e.Response = new DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event","129");
                }

		        #endregion
            }
            #region　追加コード（予期しない例外発生時に異常応答を返す対応（200910SP成果物マージ対応））
            catch (Exception ex)
            {
                // Unlike the other handlers, this catch builds the error reply by hand: ResultInfo
                // "2" matches the helper, but Code is "1" and the description lists exception
                // details instead of the fixed application-error wording.
                e.Response = new DevResExtConnect();
                e.Response.Result = new Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                // Each "\\" literal is a single backslash, so the template reads Application
                // exception occurred:\Message: {0}\Source : {1}\Type   : {2}\Name   : {3}.
                description = "Application exception occurred:" + "\\" +
                              "Message: {0}" + "\\" +
                              "Source : {1}" + "\\" +
                              "Type   : {2}" + "\\" +
                              "Name   : {3}";
                // TargetSite is the method that threw: its declaring type's full name fills {2}
                // and its name fills {3}, after the message and source.
                e.Response.Result.ErrorInfo.Description = string.Format(description,
                                                                        ex.Message,
                                                                        ex.Source,
                                                                        ex.TargetSite.DeclaringType.FullName,
                                                                        ex.TargetSite.Name);
            }
            finally
            {
                // This runs on every path; e.Response is set on each of them.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            #endregion
            #endregion
        }
        #endregion

        #region Disconnectイベント
        /// <summary>
        /// 
        /// Disconnect受信イベントを処理する。
        /// 
        /// </summary>
        /// <param name="sender">
        /// 送信元
        /// </param>
        /// <param name="e">
        /// Disconnectイベントデータ
        /// </param>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report: no reply is built, and the handler only converts the report
            // and passes it to the application.
            DisconnectEventArgs disRsv = new DisconnectEventArgs();
            disRsv.IPAddress = e.IPAddress;
            //FunctionVersion
            disRsv.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The version is read from e.Report, since report events carry their data in Report
            // rather than Request.
            disRsv.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            disRsv.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            disRsv.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            disRsv.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            #region 変数定義
            // Template holder used only when logging an exception in the catch block.
            string description = "";
            #endregion

            #region 修正コード（メイン画面情報要求応答の送信処理緑量対応（200910SP成果物マージ対応））
            // An exception inside this try is logged at Fatal level and not rethrown, so it does
            // not propagate back into the manager.
            try
            {
                #region Disconnectイベントargsの準備
                // The SDK-side report is always created, even when all three optional sections
                // below are absent.
                disRsv.Report = new IF.RptDisconnectNS.RptDisconnect();

                //ApplicationRegistration
                if (e.Report.ApplicationRegistration != null)
                {
                    // Only Node of the registration is carried over here, whereas Connect copies
                    // Name, No and Node.
                    disRsv.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
                    disRsv.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }

                // Device information is optional; when absent, the SDK-side report's
                // DeviceInformation stays null.
                if (e.Report.DeviceInformation != null)
                {
                    disRsv.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                    disRsv.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }

                // The session ID from the device report is passed on when the report includes a
                // session.
                if (e.Report.Session != null)
                {
                    disRsv.Report.Session = new IF.Common.SessionNS.Session();
                    disRsv.Report.Session.ID = e.Report.Session.ID;
                }

                #endregion

                #region Disconnectイベントargsの引き渡し
                // The application's Disconnect handler runs here; nothing is read back from disRsv
                // afterwards.
                base.OnEventDisconnect(this, disRsv);
                #endregion
            }
            #region 追加コード（予期しない例外発生時に異常応答を返す対応（200910SP成果物マージ対応））
            catch (Exception ex)
            {   
                // Same template as the Connect catch, but the formatted text goes to the trace log
                // instead of into a reply.
                description = "Application exception occurred:" + "\\" +
                          "Message: {0}" + "\\" +
                          "Source : {1}" + "\\" +
                          "Type   : {2}" + "\\" +
                          "Name   : {3}";
            
                //エラーログ
                SDKTrace.Fatal(string.Format(description,ex.Message,ex.Source,ex.TargetSite.DeclaringType.FullName,ex.TargetSite.Name), m_MFPLogInfo);

            }
            #endregion
            #endregion
        }
        #endregion

        #region JobStatusイベント
        /// <summary>
        /// 
        /// JobStatus受信イベントを処理する。
        /// 
        /// </summary>
        /// <param name="sender">
        /// 送信元
        /// </param>
        /// <param name="e">
        /// JobStatusイベントデータ
        /// </param>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            //JobStatusEventArgsの作成
            JobStatusEventArgs jobRsv = new JobStatusEventArgs();

            #region 変数定義
            // Template holder used only when logging an exception in the catch block below.
            string description = "";
            #endregion

	        #region 【基盤部構築中】Http通信完了処理
	        //受信したIPAddressをセットする
	        jobRsv.IPAddress = e.IPAddress;

	        #endregion
	        #region 【基盤部構築中】SDKControlFunctionとの調整
	        //JobStatusEventArgsにFunctionVersionをセット
	        jobRsv.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
	        // JobStatus is a report, so the version is copied from e.Report and no reply is ever
	        // set.
	        jobRsv.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
	        jobRsv.FunctionVersion.Major = e.Report.FunctionVersion.Major;
	        jobRsv.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
	        jobRsv.FunctionVersion.Special = e.Report.FunctionVersion.Special;
	        #endregion

            #region 修正コード（メイン画面情報要求応答の送信処理緑量対応（200910SP成果物マージ対応））
            // The converter call and the application's handler share this try; failures in either
            // are logged and swallowed.
            try
            {
                #region JobStatusイベントargsの引き渡し
                //JobStatusイベントargsの引き渡し
                jobRsv.Report = MessageGeneralBrowser.V4_13.Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                // The converted report is handed to the application; the handler's result is not
                // examined.
                base.OnEventJobStatus(this, jobRsv);
                #endregion
            }
            #region 追加コード（予期しない例外発生時に異常応答を返す対応（200910SP成果物マージ対応））
            catch (Exception ex)
            {
                // Each "\\" is one backslash separating the message, source, declaring type and
                // method name in the Fatal log entry.
                description = "Application exception occurred:" + "\\" +
                          "Message: {0}" + "\\" +
                          "Source : {1}" + "\\" +
                          "Type   : {2}" + "\\" +
                          "Name   : {3}";

                //エラーログ
                SDKTrace.Fatal(string.Format(description, ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);

            }
            #endregion
        #endregion
        }
        #endregion

        #region JobParam機能
        #region NotifyFunctionLimitationイベント
        /// <summary>
        /// 
        /// NotifyFunctionLimitation受信イベントを処理する。
        /// 
        /// </summary>
        /// <param name="sender">
        /// 送信元
        /// </param>
        /// <param name="e">
        /// NotifyFunctionLimitationイベントデータ
        /// </param>
        private void OnEventNotifyFunctionLimitation(object sender, DevExtNotifyFunctionLimitationEventArgs e)
        {
            // Same request-to-reply pattern as Authenticate, without the file stream step:
            // convert, call the base handler, convert the response, and fall back to a NACK.
            NotifyFunctionLimitationEventArgs policyRsv = new NotifyFunctionLimitationEventArgs();

            policyRsv.IPAddress = e.IPAddress;
            
            //FunctionVersion
            policyRsv.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The SDK-side version reflects what the device sent; the reply's version is
            // overwritten in the finally block.
            policyRsv.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            policyRsv.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            policyRsv.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            policyRsv.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            #region 修正機能（JobParam再要求にて画面遷移が発生する対応（200910SP成果物マージ対応））
            // Conversion, the application's handler and response conversion are all inside this
            // try, so any exception yields the "129" NACK reply.
            try
            {

                // The converter builds the SDK-side request from the device message.
                policyRsv.Request = MessageGeneralBrowser.V4_13.Convert.EventNotifyFunctionLimitationParameter.ToReqSdkIF(e.Request);


                // The application's handler runs synchronously; its Response is read right after
                // the call returns.
                base.OnEventNotifyFunctionLimitation(this, policyRsv);

                // The application's response is turned back into the device message type by the
                // matching converter.
                e.Response = MessageGeneralBrowser.V4_13.Convert.EventNotifyFunctionLimitationParameter.ToResMessage(policyRsv.Response);
            }
            #region 追加コード（機能制限再要求通信で予期しない例外が発生時に異常応答を返却する対応（200910SP成果物マージ対応））

            catch (Exception exceptionError)
            {
                // A fresh reply object replaces anything assigned before the exception.
                e.Response = new DevResExtNotifyFunctionLimitation();
                // The detail text names the event, so the trace of a NACK shows which handler
                // failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyFunctionLimitation Event","129");

                //エラーログ
                SDKTrace.Fatal(exceptionError.Message, m_MFPLogInfo);

            }
            finally
            {
                // The configured FunctionVersion is stamped on the reply on both the success path
                // and the NACK path.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            }
            #endregion
            #endregion
        }
        #endregion
        #endregion

        #region 印刷機能
        #region StartPrintJobEventイベント
        /// <summary>
        /// 
        /// StartPrintJob受信イベントを処理する。
        /// 
        /// </summary>
        /// <param name="sender">
        /// 送信元
        /// </param>
        /// <param name="e">
        /// StartPrintJobイベントデータ
        /// </param>
        private void OnEventStartPrintJob(object sender, DevExtStartJobEventArgs e)
        {
            // Handles the device's StartJob request as a print job: the request goes through a
            // converter, but the reply is assembled field by field.
            StartPrintJobEventArgs printRsv = new StartPrintJobEventArgs();
            printRsv.IPAddress = e.IPAddress;

            //FunctionVersion
            printRsv.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The device's version is copied into the SDK-side args; the reply's version comes
            // from the manager in the finally block.
            printRsv.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            printRsv.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            printRsv.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            printRsv.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            #region 修正機能（JobParam再要求応答の送信対応（200910SP成果物マージ対応））

            #region 追加コード（印刷要求にて予期しない例外が発生時に異常応答を返却する対応（200910SP成果物マージ対応））
            // The try covers conversion, the application's handler and reply building.
            try
            {
                #endregion
                // The converter builds the SDK-side print request from the device message.
                printRsv.Request = MessageGeneralBrowser.V4_13.Convert.EventStartPrintJobParameter.ToReqSdkIF(e.Request);
                // Assigned after conversion so the application receives the device request's file
                // stream in its request.
                printRsv.Request.FileStream = e.Request.FileStream;

                // The application's StartPrintJob handler runs here and is expected to fill
                // printRsv.Response before returning.
                base.OnEventStartPrintJob(this, printRsv);
                #region StartPrintJobイベント結果判定、レスポンス返却
                // The reply is built by hand here. When the application gives no response, the
                // reply holds the standard application-error NACK.
                if (printRsv.Response != null)
                {
                    //Response作成
                    e.Response = new DevResExtStartJob();

                    //Result
                    if (printRsv.Response.Result != null)
                    {
                        // Only Result, with its ResultInfo and, when present, its ErrorInfo, is
                        // carried from the application's response into the reply.
                        e.Response.Result = new Result();
                        e.Response.Result.ResultInfo = printRsv.Response.Result.ResultInfo;

                        //ErrorInfo
                        if (printRsv.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = printRsv.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = printRsv.Response.Result.ErrorInfo.Description;
                        }
                    }
                }
                else
                {
                    // Builds the same NACK reply that the catch block below produces.
                    e.Response = new DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event","129");
                }
                #endregion
            }
            #region 追加コード（機能制限再要求通信で予期しない例外が発生時に異常応答を返却する対応（200910SP成果物マージ対応））

            catch (Exception exceptionError)
            {
                // The device gets an identical reply whether the application threw or returned no
                // response; only the Fatal log entry tells the two apart.
                e.Response = new DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event","129");

                //エラーログ
                SDKTrace.Fatal(exceptionError.Message, m_MFPLogInfo);

            }
            finally
            {
                // Runs on every path, so the reply always carries the manager's configured
                // FunctionVersion.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            }
            #endregion

            #endregion

        }
        #endregion
        #endregion

        #region NotifyCloseScreenイベント
        /// <summary>
        /// 
        /// NotifyCloseScreen受信イベントを処理する。
        /// 
        /// </summary>
        /// <param name="sender">
        /// 送信元
        /// </param>
        /// <param name="e">
        /// NotifyCloseScreenイベントデータ
        /// </param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // NotifyCloseScreen is a report: the converted report is handed to the application, no
            // reply is set, and any exception is only logged.
            NotifyCloseScreenEventArgs closeRsv = new NotifyCloseScreenEventArgs();

            closeRsv.IPAddress = e.IPAddress;          

            //FunctionVersion
            closeRsv.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The version is taken from e.Report, matching the other report-type events.
            closeRsv.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            closeRsv.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            closeRsv.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            closeRsv.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            #region 修正機能（画面終了通知時にプロパティの変数が null 参照エラーが発生する対応（200910SP成果物マージ対応））


            #region 追加コード（画面終了通知にて予期しない例外が発生時に異常応答を返却する対応（200910SP成果物マージ対応））
            // Conversion and the application's handler share this try.
            try
            {
                #endregion
                // The converter builds the SDK-side report from the device message.
                closeRsv.Report = MessageGeneralBrowser.V4_13.Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                // The application's handler runs here; closeRsv is not read afterwards.
                base.OnEventNotifyCloseScreen(this, closeRsv);
            #region 追加コード（画面終了通知時に予期しない例外が発生時に異常応答を返却する対応（200910SP成果物マージ対応））
            }
            catch (Exception exceptionError)
            {
                // Same four-part template as the other report handlers; the formatted text is
                // written at Fatal level and the exception is swallowed.
                string description = "Application exception occurred:" + "\\" +
                          "Message: {0}" + "\\" +
                          "Source : {1}" + "\\" +
                          "Type   : {2}" + "\\" +
                          "Name   : {3}";

                //エラーログ
                SDKTrace.Fatal(string.Format(description, exceptionError.Message, exceptionError.Source, exceptionError.TargetSite.DeclaringType.FullName, exceptionError.TargetSite.Name), m_MFPLogInfo);

            } 
            #endregion
            #endregion
        }
        #endregion

        #region CloseScreenイベント
        /// <summary>
        /// 
        /// CloseScreen受信イベントを処理する。
        /// 
        /// </summary>
        /// <param name="sender">
        /// 送信元
        /// </param>
        /// <param name="e">
        /// CloseScreenイベントデータ
        /// </param>
        private void OnEventCloseScreen(object sender, DevExtCloseScreenEventArgs e)
        {
            // CloseScreen follows the converter-based request pattern: convert the request, call
            // the base handler, convert the response, and fall back to a "129" NACK on any
            // exception.
            CloseScreenEventArgs closeRsv = new CloseScreenEventArgs();
            closeRsv.IPAddress = e.IPAddress;

            //FunctionVersion
            closeRsv.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The device's version goes to the application; the reply gets the configured one in
            // the finally block.
            closeRsv.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            closeRsv.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            closeRsv.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            closeRsv.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            #region 修正機能（削除開始通知に対して応答を返す対応（200910SP成果物マージ対応））


            #region 追加コード（削除開始通知応答にて予期しない例外が発生時に異常応答を返却する対応（200910SP成果物マージ対応））
            // Everything that can fail after the version copy sits inside this try.
            try
             {
                #endregion
                // The converter builds the SDK-side close-screen request.
                closeRsv.Request = MessageGeneralBrowser.V4_13.Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                // The application's handler runs synchronously; its Response is converted right
                // after.
                base.OnEventCloseScreen(this, closeRsv);


                // The device reply comes entirely from the converter's result.
                e.Response = MessageGeneralBrowser.V4_13.Convert.EventCloseScreenParameter.ToResMessage(closeRsv.Response);
            #region 追加コード（機能制限再要求通信で予期しない例外が発生時に異常応答を返却する対応（200910SP成果物マージ対応））

            }

            catch (Exception exceptionError)
            {
                // A fresh reply replaces anything assigned before the exception.
                e.Response = new DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event","129");

                //エラーログ
                SDKTrace.Fatal(exceptionError.Message, m_MFPLogInfo);

            }
            finally
            {
                // The configured FunctionVersion is set on the reply whichever path was taken.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            }
            #endregion
            #endregion
        }
        #endregion

        #region ConfirmStartJob機能
        #region ConfirmStartJobイベント
        /// <summary>
        /// 
        /// ConfirmStartJob受信イベントを処理する。
        /// 
        /// </summary>
        /// <param name="sender">
        /// 送信元
        /// </param>
        /// <param name="e">
        /// ConfirmStartJobイベントデータ
        /// </param>
        private void OnEventConfirmStartJob(object sender, DevExtConfirmStartJobEventArgs e)
        {
            // ConfirmStartJob uses the same converter-based request pattern, with its own
            // converter and reply type.
            ConfirmStartJobEventArgs conRsv = new ConfirmStartJobEventArgs();
            conRsv.IPAddress = e.IPAddress;

            //FunctionVersion
            conRsv.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The device's version is passed to the application, while the reply's version is
            // stamped later.
            conRsv.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            conRsv.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            conRsv.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            conRsv.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            #region 修正機能（プロパティの変数が null 参照エラーが発生する対応（200910SP成果物マージ対応））
            #region 追加コード（継続処理確認応答にて予期しない例外が発生時に異常応答を返却する対応（200910SP成果物マージ対応））
            // Conversion, the handler call and response conversion are all guarded by this try.
            try
            {
                #endregion
                // The converter builds the SDK-side confirmation request.
                conRsv.Request = MessageGeneralBrowser.V4_13.Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                // The application decides its answer during this call by filling conRsv.Response.
                base.OnEventConfirmStartJob(this, conRsv);

                // The application's answer is converted back to the device message type.
                e.Response = MessageGeneralBrowser.V4_13.Convert.EventConfirmStartJobParameter.ToResMessage(conRsv.Response);
            #region 追加コード（機能制限再要求通信で予期しない例外が発生時に異常応答を返却する対応（200910SP成果物マージ対応））
            
            }
            catch (Exception exceptionError)
            {
                // The NACK reply is built on a fresh object after any exception in the try.
                e.Response = new DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event","129");

                //エラーログ
                SDKTrace.Fatal(exceptionError.Message, m_MFPLogInfo);

            }
            finally
            {
                // Every path ends with the configured FunctionVersion on the reply.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            }
            #endregion
            #endregion
        }
        #endregion
        #endregion

        #region GetData機能
        #region GetDataイベント
        /// <summary>
        /// 
        /// GetData受信イベントを処理する。
        /// 
        /// </summary>
        /// <param name="sender">
        /// 送信元
        /// </param>
        /// <param name="e">
        /// GetDataイベントデータ
        /// </param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // GetData follows the converter-based request pattern: convert, call the application,
            // convert the response, with a "129" NACK on failure.
            GetDataEventArgs getRsv = new GetDataEventArgs();

            getRsv.IPAddress = e.IPAddress;

            //FunctionVersion
            getRsv.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The application sees the version the device sent; the reply carries the configured
            // version.
            getRsv.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            getRsv.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            getRsv.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            getRsv.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            #region 修正機能（プロパティの変数が null 参照エラーが発生する対応（200910SP成果物マージ対応））
            #region 追加コード（GetData応答にて予期しない例外が発生時に異常応答を返却する対応（200910SP成果物マージ対応））
            // Any exception from conversion or from the handler is caught below and turned into
            // the NACK reply.
            try
            {
                #endregion
                // The converter builds the SDK-side data request.
                getRsv.Request = MessageGeneralBrowser.V4_13.Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                // The application fills getRsv.Response during this call.
                base.OnEventGetData(this, getRsv);

                // The application's response becomes the device reply through the converter.
                e.Response = MessageGeneralBrowser.V4_13.Convert.EventGetDataParameter.ToResMessage(getRsv.Response);
            #region 追加コード（機能制限再要求通信で予期しない例外が発生時に異常応答を返却する対応（200910SP成果物マージ対応））
            }
            catch (Exception exceptionError)
            {
                // A fresh reply object holds only the NACK result.
                e.Response = new DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event","129");

                //エラーログ
                SDKTrace.Fatal(exceptionError.Message, m_MFPLogInfo);

            }
            finally
            {
                // The configured FunctionVersion is stamped on the reply on every path.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            } 
            #endregion
            #endregion
        }
        #endregion

        #region GetScreenイベント
        /// <summary>
        /// 
        /// GetScreen受信イベントを処理する。
        /// 
        /// </summary>
        /// <param name="sender">
        /// 送信元
        /// </param>
        /// <param name="e">
        /// GetScreenイベントデータ
        /// </param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // GetScreen uses the same converter-based request pattern as GetData, with
            // screen-specific args, converter and reply type.
            GetScreenEventArgs getRsv = new GetScreenEventArgs();

            getRsv.IPAddress = e.IPAddress;

            //FunctionVersion
            getRsv.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The device's version is copied for the application; the reply's version comes from
            // the manager.
            getRsv.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            getRsv.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            getRsv.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            getRsv.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            #region 修正機能（プロパティの変数が null 参照エラーが発生する対応（200910SP成果物マージ対応））
            #region 追加コード（予期しない例外が発生時に異常応答を返却する対応（200910SP成果物マージ対応））
            // The try covers conversion, the application's handler and response conversion.
            try
            {
                #endregion
                // The converter builds the SDK-side screen request.
                getRsv.Request = MessageGeneralBrowser.V4_13.Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                // The application fills getRsv.Response during this synchronous call.
                base.OnEventGetScreen(this, getRsv);

                // The application's response is converted to the device reply.
                e.Response = MessageGeneralBrowser.V4_13.Convert.EventGetScreenParameter.ToResMessage(getRsv.Response);
            #region 追加コード（予期しない例外が発生時に異常応答を返却する対応（200910SP成果物マージ対応））
            }
            catch (Exception exceptionError)
            {
                // A fresh reply object holds the NACK result after an exception.
                e.Response = new DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event", "129");

                //エラーログ
                SDKTrace.Fatal(exceptionError.Message, m_MFPLogInfo);

            }
            finally
            {
                // Every path stamps the manager's configured FunctionVersion on the reply.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            }
            #endregion
            #endregion
        }
        #endregion
        #endregion

        #endregion
        #region 共通メソッド
        #region 異常応答の設定
        /// <summary>
        /// 【受信イベント制御部】”Receive”に適用される<br />
        /// 　アプリ例外発生時の異常応答結果の作成を行う<br />
        /// 　（対象エラーコード：129～191, 529～591, 1001～1091）<br />
        /// 　引数にてエラー内容の詳細を受け取る
        /// </summary>
        /// <param name="description">エラー内容詳細</param>
        /// <param name="errorCode">エラーコード（アプリ用）</param>
        /// <returns name="Result" type="Result">
        /// レスポンス結果情報
        /// </returns>
        private Result GetNackResultByApplicationError(string description, string errorCode)
        {
            #region 異常応答の文言
            // A new Result is built on every call, so each reply owns its own Result and ErrorInfo
            // objects.
            Result resultInfo = new Result();
            // This is the same ResultInfo value that the Connect catch block writes by hand.
            resultInfo.ResultInfo = "2";
            resultInfo.ErrorInfo = new ErrorInfo();
            // The code is taken from the caller; every caller in this class passes "129".
            resultInfo.ErrorInfo.Code = errorCode;
            // Each "\\" literal is one backslash; with the detail Internal exception.\:Connect
            // Event, the text becomes Application Error\\Please try again later,\or contact a
            // system administrator.\\[Detail]\Internal exception.\:Connect Event.
            resultInfo.ErrorInfo.Description = "Application Error\\\\" +
                                                                  "Please try again later,\\or contact a system administrator.\\" +
                                                                  "\\" +
                                                                  "[Detail]\\" + description;
            #endregion


            // The caller assigns the returned Result to its reply; the FunctionVersion is added
            // separately in each caller's finally block.
            return resultInfo;
        }
        #endregion
        #region FunctionVersion設定のオーバライド
        /// <summary>
        /// 
        /// インスタンス生成時に発生したアプリケーションバージョンIDをセットする
        /// getプロパティメソッド
        /// 
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // Builds a new SDK-side object on every read, copying the four fields from the
                // manager's current setting, so later changes to the setting show up on the next
                // read.
                FunctionVersion funcVersion = new FunctionVersion();
                funcVersion.ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                funcVersion.Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                funcVersion.Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                funcVersion.Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                // Setting fields on the returned object changes only this copy and not the
                // manager's setting object.
                return funcVersion;
            
            }
        }
        #endregion
        #endregion
    }
}
