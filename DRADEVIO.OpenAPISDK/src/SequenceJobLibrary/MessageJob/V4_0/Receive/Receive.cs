/*
 * Bridges device notifications from the message layer's MainControlManager to the SDK layer's
 * events. Starting reception subscribes two handlers to m_Main's events, and each handler rebuilds
 * the message-layer arguments as SDK-layer arguments and raises the base class's event of the same
 * name. The connect handler then carries the subscriber's reply back into the message-layer
 * arguments. It fills in an error reply when there is none or when anything throws, and stamps the
 * configured function version on every reply. The FunctionVersion property reads that same
 * configured version from m_Main.
 */
using SDKLog = DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using MessageIF = DRADEVIO.OpenAPISDK.MessageJob4_0Library;
using FunVerNS = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS;
using SdkIF = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;
using SdkIFConvert = DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_0.Convert;
using MessageSetIF = DRADEVIO.OpenAPISDK.MessageJob4_0Library.IF.Common.ResultNS;
using MessageSessionIF = DRADEVIO.OpenAPISDK.MessageJob4_0Library.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_0.Receive
{
    /// <summary>
    /// 機器からのイベント通知を受信する処理を実装したクラス
    /// </summary>
    internal class Receive : DevReqManager
    {
        private const string ERR_NOT_TAG = "1";

        /// <summary>
        /// メインコントローラ
        /// </summary>
        private MessageIF.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">メインコントローラ</param>
        public Receive(MessageIF.MainControlManager main)
        {
            // main must be non-null, because every later member dereferences m_Main without a
            // check.
            m_Main = main;
        }

        /// <summary>
        /// エラーメッセージ作成処理
        /// </summary>
        /// <param name="ex">発生エラー</param>
        /// <returns>生成したエラーメッセージ</returns>
        private string GetErrorDescription(System.Exception ex)
        {
            string exceptionMessage;
            // Each "\\" is an escaped backslash, not a newline, so the fields end up on one line
            // separated by backslashes, for example Application exception occurred:\Message:
            // boom\Source : App\Type   : ...
            string msg = "Application exception occurred:" +
                         "\\Message: {0}" +
                         "\\Source : {1}" +
                         "\\Type   : {2}" +
                         "\\Name   : {3}";
            // TargetSite supplies the declaring type's full name and the throwing method's name
            // for placeholders 2 and 3.
            exceptionMessage = string.Format(msg,
                                    ex.Message,
                                    ex.Source,
                                    ex.TargetSite.DeclaringType.FullName,
                                    ex.TargetSite.Name);
            return exceptionMessage;
        }

        /// <summary>
        /// イベント通知受信処理を開始する
        /// </summary>
        /// <param name="isCreateCache">キャッシュ生成フラグ（True：生成、False：未生成）</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Each call adds one more subscription to both events, so a second Start without a
            // Stop in between would raise each SDK event twice per notification.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Device Notifyを受信した時に発生するイベントを登録
            // ジョブログ状態通知
            m_Main.EventNotifyJobLogStatus += new MessageIF.NotifyJobLogStatusEventHandler(OnEventNotifyJobLogStatus);
            // 接続
            m_Main.EventConnect += new MessageIF.ConnectEventHandler(OnEventConnect);
        }

        /// <summary>
        /// イベント通知受信処理を開始する(キャッシュを生成しない)
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // キャッシュ生成をしない旨をパラメータに設定しStartReceiveEventControl()を呼び出す
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// イベント通知受信処理を終了する。
        /// ※登録した全てのイベントは本操作によって解除される
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Removing a freshly created delegate works because delegate equality compares target
            // and method, so this detaches the handlers added in StartReceiveEventControl.
            m_Main.StopReceiveEventControl();

            // ジョブログ状態通知
            m_Main.EventNotifyJobLogStatus -= new MessageIF.NotifyJobLogStatusEventHandler(OnEventNotifyJobLogStatus);
            // 接続
            m_Main.EventConnect -= new MessageIF.ConnectEventHandler(OnEventConnect);
        }

        /// <summary>
        /// ジョブログ状態通知を受信機能層で受けたとき、SDK機能層の
        /// データに変換しイベントを発生させる
        /// </summary>
        /// <param name="sender">イベントを発行したメッセージ層にあるメッセージ受信制御マネージャ</param>
        /// <param name="e">ジョブログ状態通知イベント引数（メッセージ層）</param>
        private void OnEventNotifyJobLogStatus(object sender, MessageIF.DevExtNotifyJobLogStatusEventArgs e)
        {
            // ジョブログ状態通知イベント引数（SDK機能層）
            NotifyJobLogStatusEventArgs eventArgs;
            // メッセージ層より受け取ったパラメータを、SDK機能層IFライブラリの構造体に詰め直す
            eventArgs = new NotifyJobLogStatusEventArgs();
            // The IP address and function version are copied before the try, so an exception here
            // is not logged by the catch below and escapes to whoever raised the message-layer
            // event.
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunVerNS.FunctionVersion();
            // The SDK FunctionVersion is a new object filled field by field, not e.Report's own
            // instance.
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // Conversion and the SDK event are wrapped so that a failure in either, including one
            // thrown by an SDK subscriber, is logged at Fatal level and not rethrown to the
            // message layer.
            try
            {
                // ジョブログ状態通知（SDK機能層）
                eventArgs.Report = SdkIFConvert.EventNotifyJobLogStatusParameter.ToReqSdkIF(e.Report);

                // OnEventNotifyJobLogStatusイベントを通知する処理を読んでいる。(イベント通知する側)
                base.OnEventNotifyJobLogStatus(this, eventArgs);
            }
            catch (System.Exception ex)
            {
                string exceptionMessage;
                string msg = "Application exception occurred:" +
                             "\\Message: {0}" +
                             "\\Source : {1}" +
                             "\\Type   : {2}" +
                             "\\Name   : {3}";
                // This is the same backslash-separated text that GetErrorDescription builds; it
                // goes to the Fatal log together with m_MFPLogInfo.
                exceptionMessage = string.Format(msg,
                                        ex.Message,
                                        ex.Source,
                                        ex.TargetSite.DeclaringType.FullName,
                                        ex.TargetSite.Name);
                // ログレベル:Fatalのログを出力
                SDKLog.SDKTrace.Fatal(exceptionMessage, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 接続を受信機能層で受けたとき、SDK機能層の
        /// データに変換しイベントを発生させる
        /// </summary>
        /// <param name="sender">イベントを発行したメッセージ層にあるメッセージ受信制御マネージャ</param>
        /// <param name="e">接続イベント引数（メッセージ層）</param>
        private void OnEventConnect(object sender, MessageIF.DevExtConnectEventArgs e)
        {
            // 接続イベント引数（SDK機能層）
            ConnectEventArgs eventArgs;
            // メッセージ層より受け取ったパラメータを、SDK機能層IFライブラリの構造体に詰め直す
            eventArgs = new ConnectEventArgs();
            // As in the job-log handler, the version comes from the device's request and is copied
            // before the try.
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunVerNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // 接続（SDK機能層）
                eventArgs.Request = new SdkIF.ReqConnectNS.ReqConnect();
                // Nested objects are created only when the device sent them, so a missing
                // ApplicationRegistration or DeviceInformation stays null for SDK subscribers.
                if (e.Request.ApplicationRegistration != null)
                {
                    eventArgs.Request.ApplicationRegistration = new SdkIF.ReqConnectNS.ApplicationRegistration();
                    eventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    eventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    eventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    eventArgs.Request.DeviceInformation = new SdkIF.ReqConnectNS.DeviceInformation();
                    eventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied as is, null included.
                eventArgs.Request.Langcode = e.Request.Langcode;

                // OnEventConnectイベントを通知する処理を読んでいる。(イベント通知する側)
                base.OnEventConnect(this, eventArgs);
                // If the SDK subscriber sets no Response, the device gets the error result.
                if (eventArgs.Response != null)
                {
                    // Only what the subscriber set is carried over: Result, its ErrorInfo and
                    // Session each stay null in the device reply when they are null in the SDK
                    // reply.
                    e.Response = new MessageIF.IF.DevResExtConnectNS.DevResExtConnect();
                    if (eventArgs.Response.Result != null)
                    {
                        e.Response.Result = new MessageSetIF.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageSetIF.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Only the session ID is copied into the new Session.
                    if (eventArgs.Response.Session != null)
                    {
                        e.Response.Session = new MessageSessionIF.Session();
                        e.Response.Session.ID = eventArgs.Response.Session.ID;
                    }
                }
                else
                {
                    // With no SDK reply, the device gets a fixed error result: ResultInfo "2",
                    // error code "1" and a fixed description naming the connect event.
                    e.Response = new MessageIF.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = new MessageSetIF.Result();
                    e.Response.Result.ResultInfo = "2";
                    e.Response.Result.ErrorInfo = new MessageSetIF.ErrorInfo();
                    e.Response.Result.ErrorInfo.Code = "1";
                    e.Response.Result.ErrorInfo.Description = "Internal exception.\\:Connect Event";
                }
            }
            catch (System.Exception ex)
            {
                // Any exception from building the request, the SDK event or copying the reply
                // lands here. It produces the same error result as a missing reply, replacing any
                // partly built e.Response.
                e.Response = new MessageIF.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = new MessageSetIF.Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new MessageSetIF.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                // GetErrorDescription supplies the exception text. By now every path has assigned
                // e.Response, which the finally below relies on when it overwrites FunctionVersion
                // with m_Main's configured version, whatever the subscriber returned.
                e.Response.Result.ErrorInfo.Description = GetErrorDescription(ex);
            }
            finally
            {
                // 機能バージョン指定
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// SDK機能層の機能バージョンを返します。
        /// </summary>
        public override FunVerNS.FunctionVersion FunctionVersion
        {
            // Each read builds a new object from m_Main's configured function version, field by
            // field, so changing the returned object leaves the device communication setting
            // untouched. It is the same version that is stamped on connect replies.
            get
            {
                FunVerNS.FunctionVersion funcVer = new FunVerNS.FunctionVersion();
                funcVer.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                funcVer.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                funcVer.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                funcVer.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return funcVer;
            }
        }
    }
}
