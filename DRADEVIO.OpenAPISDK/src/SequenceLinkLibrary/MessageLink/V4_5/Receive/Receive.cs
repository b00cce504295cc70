/*
 * Receives device-side application-info events from the MessageLink 4.5 layer and forwards them to
 * the handlers inherited from DevReqManager. StartReceiveEventControl starts receiving on the
 * shared MainControlManager and attaches four private handlers, and StopReceiveEventControl
 * reverses both steps. Each handler wraps the incoming data in SDK-side event args, copying the IP
 * address and the request's function version. It then converts the request, calls the base handler
 * and converts evtArgs.Response back into the message response. If anything in that chain throws,
 * a generic error response is sent instead, and the configured function version is then stamped on
 * the response. The completion notice carries a report rather than a request, so its handler sends
 * no response and only logs failures.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevResExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevResExtNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevResExtNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Configuration;
using DRADEVIO.OpenAPISDK.CommonLibrary.Function;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Receive
{
    /// <summary>
    /// Adapter between MainControlManager events and the DevReqManager callbacks; every handler and
    /// the FunctionVersion property read the configuration through m_Main.
    /// </summary>
    internal class Receive : DevReqManager
    {
        #region member
        /// <summary>
        /// MainControlManagerクラスのインスタンス
        /// </summary>
        private MessageLink4_5Library.MainControlManager m_Main = null;
        #endregion

        #region constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">MainControlManager</param>
        public Receive(MessageLink4_5Library.MainControlManager main)
        {
            // No null check is made, so a null main surfaces only when a start, stop or
            // FunctionVersion call first dereferences m_Main.
            m_Main = main;
        }

        #endregion

        #region Override

        /// <summary>
        /// 外部装置応答受信開始
        /// </summary>
        /// <param name="isCreateCache">エラー画面キャッシュを作成可能かどうか[true作成　false作成しない]</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Receiving is started before the handlers are attached, so any event m_Main raises in
            // between is not routed to this class.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Under ordinary C# event semantics, calling this method twice attaches each handler
            // twice, and every event is then handled twice.
            m_Main.EventGetApplicationInfo += new MessageLink4_5Library.GetApplicationInfoEventHandler(OnEventGetApplicationInfo);
            m_Main.EventNotifyGetApplicationInfo += new MessageLink4_5Library.NotifyGetApplicationInfoEventHandler(OnEventNotifyGetApplicationInfo);
            m_Main.EventNotifySetApplicationInfo += new MessageLink4_5Library.NotifySetApplicationInfoEventHandler(OnEventNotifySetApplicationInfo);

            // The completion notice gets its own handler because it has no response to fill in
            // (see OnEventNotifyCompleteSetApplicationInfo).
            m_Main.EventNotifyCompleteSetApplicationInfo += new MessageLink4_5Library.NotifyCompleteSetApplicationInfoEventHandler(OnEventNotifyCompleteSetApplicationInfo);
        }

        /// <summary>
        /// 外部装置応答受信開始
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload passes false for isCreateCache, so no error screen cache
            // is requested.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// 外部装置応答受信終了
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Receiving is stopped first, then the handlers are detached; with the opposite order
            // an event could arrive with no handler attached.
            m_Main.StopReceiveEventControl();

            // Removing with a new delegate instance works because delegate equality compares
            // target and method, and removing a handler that was never added does nothing.
            m_Main.EventGetApplicationInfo -= new MessageLink4_5Library.GetApplicationInfoEventHandler(OnEventGetApplicationInfo);
            m_Main.EventNotifyGetApplicationInfo -= new MessageLink4_5Library.NotifyGetApplicationInfoEventHandler(OnEventNotifyGetApplicationInfo);
            m_Main.EventNotifySetApplicationInfo -= new MessageLink4_5Library.NotifySetApplicationInfoEventHandler(OnEventNotifySetApplicationInfo);

            m_Main.EventNotifyCompleteSetApplicationInfo -= new MessageLink4_5Library.NotifyCompleteSetApplicationInfoEventHandler(OnEventNotifyCompleteSetApplicationInfo);
        }
        #endregion

        #region private Method
        /// <summary>
        /// アプリケーション情報取得要求イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventGetApplicationInfo(object sender, DevExtGetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // evtArgs is the object handed to the base handler; the response is read back from
            // evtArgs.Response after that call returns.
            GetApplicationInfoEventArgs evtArgs = new GetApplicationInfoEventArgs();
            evtArgs.IPAddress = e.IPAddress;

            // These copies run before the try block, so an exception thrown here is not turned
            // into an error response and leaves the handler.
            evtArgs.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            evtArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;


            try
            {
                // Request conversion, the base handler and response conversion all share one try,
                // so a failure in any of the three produces the same error response.
                evtArgs.Request = Convert.EventGetApplicationInfoParameter.ToReqSdkIF(e.Request);
                base.OnEventGetApplicationInfo(this, evtArgs);
                e.Response = Convert.EventGetApplicationInfoParameter.ToResMessage(evtArgs.Response);
                // A result with ResultInfo "2" gets error code "1" whatever code the application
                // set; any other result passes unchanged.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception ex)
            {
                // The error path builds a fresh response object, discarding any partly converted
                // one, so the finally block always has a response to stamp.
                e.Response = new MessageLink4_5Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationInfo Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The finally block runs on both the success and the error path. It overwrites any
                // function version the application supplied with the one from the device
                // communication settings.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// アプリケーション情報通知要求イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventNotifyGetApplicationInfo(object sender, DevExtNotifyGetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Same convert, call base, convert back, normalise sequence as
            // OnEventGetApplicationInfo, using the NotifyGetApplicationInfo converter and response
            // type.
            NotifyGetApplicationInfoEventArgs evtArgs = new NotifyGetApplicationInfoEventArgs();
            evtArgs.IPAddress = e.IPAddress;

            evtArgs.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            evtArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                evtArgs.Request = Convert.EventNotifyGetApplicationInfoParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyGetApplicationInfo(this, evtArgs);
                e.Response = Convert.EventNotifyGetApplicationInfoParameter.ToResMessage(evtArgs.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (System.Exception ex)
            {
                // The error description names this event, so the log and the device can tell which
                // handler failed.
                e.Response = new MessageLink4_5Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyGetApplicationInfo Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }

        /// <summary>
        /// アプリケーション情報設定通知要求イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventNotifySetApplicationInfo(object sender, DevExtNotifySetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Same sequence again for the set-notification, with its own converter and response
            // type.
            NotifySetApplicationInfoEventArgs evtArgs = new NotifySetApplicationInfoEventArgs();
            evtArgs.IPAddress = e.IPAddress;

            evtArgs.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            evtArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                evtArgs.Request = Convert.EventNotifySetApplicationInfoParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifySetApplicationInfo(this, evtArgs);
                e.Response = Convert.EventNotifySetApplicationInfoParameter.ToResMessage(evtArgs.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (System.Exception ex)
            {
                e.Response = new MessageLink4_5Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifySetApplicationInfo Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }

        /// <summary>
        /// アプリケーション情報設定完了通知要求イベント処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventNotifyCompleteSetApplicationInfo(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e)
        {
            // Unlike the other handlers this one writes no trace line, and its function version
            // comes from e.Report rather than a request.
            NotifyCompleteSetApplicationInfoEventArgs evtArgs = new NotifyCompleteSetApplicationInfoEventArgs();
            evtArgs.IPAddress = e.IPAddress;

            evtArgs.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            evtArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            evtArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            evtArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            evtArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // There is no response to convert back, so the base handler's result is not read.
                evtArgs.Report = Convert.EventNotifyCompleteSetApplicationInfoParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCompleteSetApplicationInfo(this, evtArgs);
            }
            catch (System.Exception ex)
            {
                // Failures are only logged, with the message, source and the declaring type and
                // name of the throwing method; nothing is sent back for the notice.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                ex.Message,
                ex.Source,
                ex.TargetSite.DeclaringType.FullName,
                ex.TargetSite.Name
                ), m_MFPLogInfo);
            }

        }

        /// <summary>
        /// 応答エラー生成
        /// </summary>
        /// <param name="description"></param>
        /// <returns></returns>
        private Result GetNackResultByApplicationError(string description)
        {
            // Builds the error result used when a handler throws. ResultInfo is "2" and the code
            // is "1", matching what CheckNackResultByApplication enforces. The description is a
            // fixed message followed by the caller's detail, for example "...[Detail]\" +
            // "Internal exception.\:GetApplicationInfo Event".
            Result result = new Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageLink4_5Library.IF.Common.ResultNS.ErrorInfo(); ;
            result.ErrorInfo.Code = "1";
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;

            return result;
        }
        #endregion


        protected MessageLink4_5Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageLink4_5Library.IF.Common.ResultNS.Result result)
        {
            // Mutates and returns the same object. Example: ResultInfo "2" with code "5" becomes
            // code "1"; ResultInfo "1" is returned untouched.
            if (result.ResultInfo == "2")
            {
                result.ErrorInfo.Code = "1";
            }
            return result;
        }

        public override DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new object is built on every read, so assigning to the returned fields does
                // not change the configured version in m_Main's settings.
                SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion =
                    new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                return functionVersion;
            }
        }
    }
}
