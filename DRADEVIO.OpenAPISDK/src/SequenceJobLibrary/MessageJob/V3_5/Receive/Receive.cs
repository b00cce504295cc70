/*
 * Bridges device-side events from the version 3.5 message manager to the SDK's own event
 * arguments. StartReceiveEventControl starts the manager's receive control and then subscribes two
 * handlers; StopReceiveEventControl stops it and unsubscribes them, so the two are meant to be
 * called in pairs. The job-log handler converts the report and passes it up through the base
 * class, logging any failure. The connect handler converts the device request and lets base-class
 * subscribers fill a response. It then copies that response back into the device-side event,
 * substituting an error result when none is given or an exception occurs.
 */
using DRADEVIO.OpenAPISDK.MessageJob3_5Library;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_5.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V3_5.Receive
{
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// 処理結果問題有りの定数（サーバAPI仕様通り）
        /// </summary>
        private const string ERR_NOT_TAG = "1";

        /// <summary>
        /// メインメッセージマネージャークラスのインスタンス
        /// </summary>
        private MessageJob3_5Library.MainControlManager m_Main = null;

        /// <summary>
        /// MessageJob/V3.5/Receive/Receiveのコンストラクタ
        /// </summary>
        /// <param name="main">メインメッセージマネージャー</param>
        /// <remarks></remarks>
        public Receive(MessageJob3_5Library.MainControlManager main)
        {
            // Every handler and the FunctionVersion property read m_Main, so a null manager here
            // fails on the first Start call or property read.
            m_Main = main;
        }

        /// <summary>
        /// Fields are separated by a literal backslash, because the doubled backslash in a regular
        /// string literal yields one backslash character, not a line break; the type and method
        /// names come from the method that threw.
        /// </summary>
        private string GetErrorDescription(System.Exception ex)
        {
            return string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                   ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
        }

        /// <summary>
        /// 各受信制御処理
        /// </summary>
        /// <remarks></remarks>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // 親クラスの実行
            m_Main.StartReceiveEventControl(isCreateCache);

            // JobLogStausNotifyを受けるためにイベントを登録
            // dcManagerインスタンスのオブジェクトにイベントの
            // 登録を行うことで、JobLogStatusNotify受信時にOnAction
            // にてイベント送信することができる
            m_Main.EventNotifyJobLogStatus +=
                new MessageJob3_5Library.NotifyJobLogStatusEventHandler(OnEventNotifyJobLogStatus);

            // Handlers are attached once per call, so calling Start twice without Stop would
            // attach each handler twice and run it twice per event.
            m_Main.EventConnect +=
                new MessageJob3_5Library.ConnectEventHandler(OnEventConnect);
        }

        /// <summary>
        /// 各受信制御処理
        /// </summary>
        /// <remarks></remarks>
        public override void StartReceiveEventControl()
        {
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// 各受信制御終了
        /// </summary>
        /// <remarks></remarks>
        public override void StopReceiveEventControl()
        {
            // 親クラスの実行
            m_Main.StopReceiveEventControl();

            // JobLogStatusNotifyを受けるためのイベントを解除
            m_Main.EventNotifyJobLogStatus -=
                new MessageJob3_5Library.NotifyJobLogStatusEventHandler(OnEventNotifyJobLogStatus);

            // Removing a freshly created delegate still detaches the earlier subscription, because
            // delegates compare equal when their target and method match.
            m_Main.EventConnect -=
                new MessageJob3_5Library.ConnectEventHandler(OnEventConnect);
        }

        /// <summary>
        /// JobLogStatus通知受信イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void OnEventNotifyJobLogStatus(object sender, DevExtNotifyJobLogStatusEventArgs e)
        {
            // The address and function version are copied before the try block, so an exception
            // here, such as one from a null Report, is not logged below and reaches whoever raised
            // the event.
            NotifyJobLogStatusEventArgs args = new NotifyJobLogStatusEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major           = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor           = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special         = e.Report.FunctionVersion.Special;
            
            try
            {
                args.Report = EventNotifyJobLogStatusParameter.ToReqSdkIF(e.Report);
                // Both the conversion and the subscribers run inside the try; any exception from
                // either is logged at Fatal level with m_MFPLogInfo and is not rethrown.
                base.OnEventNotifyJobLogStatus(this, args);
            }
            catch (System.Exception ex)
            {
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), 
                    m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Connect受信イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks></remarks>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // As in the job-log handler, these copies run outside the try, so a failure here skips
            // both the error response and the finally block.
            ConnectEventArgs args = new ConnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major           = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor           = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special         = e.Request.FunctionVersion.Special;
                        
            try
            {
                args.Request = new IF.ReqConnectNS.ReqConnect();

                // Nested request parts are created only when the device sent them, so subscribers
                // see null for an absent registration or device information.
                if(null != e.Request.ApplicationRegistration)
                {
                    args.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }

                if(null != e.Request.DeviceInformation)
                {
                    args.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }

                args.Request.Langcode = e.Request.Langcode;

                // 呼び出し元にイベント通知
                base.OnEventConnect(this, args);

                // When the handler sets no Response, the device gets the error result.
                if(null != args.Response)
                {
                    e.Response = new DevResExtConnect();
                    // A response without Result leaves e.Response.Result unset; ErrorInfo and
                    // Session are likewise copied only when present.
                    if(null != args.Response.Result)
                    {
                        e.Response.Result = new Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;

                        if (null != args.Response.Result.ErrorInfo)
                        {
                            e.Response.Result.ErrorInfo = new ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    if(null != args.Response.Session)
                    {
                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                }
                else
                {
                    e.Response = new DevResExtConnect();
                    e.Response.Result = new Result();
                    // This uses the same error shape as the catch block below, with ResultInfo "2"
                    // and code "1", but a fixed description.
                    e.Response.Result.ResultInfo = "2";
                    e.Response.Result.ErrorInfo = new ErrorInfo();
                    e.Response.Result.ErrorInfo.Code = "1";
                    e.Response.Result.ErrorInfo.Description = "Internal exception.\\:Connect Event";
                }
            }
            catch (System.Exception ex)
            {
                // Responseが返っていないとエラーになるので、このケースを回避する。
                e.Response = new DevResExtConnect();
                e.Response.Result = new Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                // The description uses the same backslash-separated exception format as
                // GetErrorDescription.
                e.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // Every path through the try and catch assigns e.Response first, so it is non-null
                // here, and the manager's configured function version is stamped on success and
                // error responses alike.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 機能バージョン
        /// </summary>
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get 
            {
                // Returns a new object on each read, with the four fields copied from the
                // manager's setting, so changing the returned object does not alter the stored
                // setting.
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
