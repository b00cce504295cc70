/*
 * Bridges MessageLink4_6Library device events to the SequenceLink SDK application events.
 * StartReceiveEventControl subscribes four handlers to the MainControlManager's events, and
 * StopReceiveEventControl removes them. For each device request, a handler first copies the
 * sender's IP address and function version into SDK event args. It then converts the request,
 * passes the args to the base class handler, converts the application's response back and
 * normalizes its NACK error code; an exception in that sequence is replaced by a generic NACK
 * response. Every response is then stamped with the function version from the manager's current
 * DeviceCommunicationSetting, while the completion report gets no response and its exceptions are
 * only logged.
 */
using System;
using System.Security.Principal;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevRptNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevReqNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CompletedEventNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.CommandResponseTimeoutInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Log;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.Common.ErrorNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Receive
{
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// The manager shared by every handler. It raises the device events, and its
        /// DeviceCommunicationSetting supplies the function version stamped on responses and
        /// returned by FunctionVersion.
        /// </summary>
        private MessageLink4_6Library.MainControlManager m_Main;


        public Receive(MessageLink4_6Library.MainControlManager main)
        {
            m_Main = main;
        }

        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The entry trace names the runtime type and this method, both found through
            // reflection.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The manager is started first, with isCreateCache passed through, and only then are
            // the handlers attached. Each call adds the four handlers again, so calls must be
            // paired with StopReceiveEventControl, or a handler runs once per extra subscription.
            m_Main.StartReceiveEventControl(isCreateCache);
            m_Main.EventGetApplicationInfo += new MessageLink4_6Library.GetApplicationInfoEventHandler(this.OnEventGetApplicationInfo);
            m_Main.EventNotifyGetApplicationInfo += new MessageLink4_6Library.NotifyGetApplicationInfoEventHandler(this.OnEventNotifyGetApplicationInfo);
            m_Main.EventNotifySetApplicationInfo += new MessageLink4_6Library.NotifySetApplicationInfoEventHandler(this.OnEventNotifySetApplicationInfo);
            m_Main.EventNotifyCompleteSetApplicationInfo += new MessageLink4_6Library.NotifyCompleteSetApplicationInfoEventHandler(this.OnEventNotifyCompleteSetApplicationInfo);

        }

        public override void StartReceiveEventControl()
        {
            // This behaves the same as starting with isCreateCache set to false.
            StartReceiveEventControl(false);
        }

        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            m_Main.StopReceiveEventControl();
            // Removing a freshly built delegate works because C# delegate removal matches on
            // target and method, not on the delegate instance. Removing a handler that is not
            // attached does nothing.
            m_Main.EventGetApplicationInfo -= new MessageLink4_6Library.GetApplicationInfoEventHandler(this.OnEventGetApplicationInfo);
            m_Main.EventNotifyGetApplicationInfo -= new MessageLink4_6Library.NotifyGetApplicationInfoEventHandler(this.OnEventNotifyGetApplicationInfo);
            m_Main.EventNotifySetApplicationInfo -= new MessageLink4_6Library.NotifySetApplicationInfoEventHandler(this.OnEventNotifySetApplicationInfo);
            m_Main.EventNotifyCompleteSetApplicationInfo -= new MessageLink4_6Library.NotifyCompleteSetApplicationInfoEventHandler(this.OnEventNotifyCompleteSetApplicationInfo);
        }

        private void OnEventGetApplicationInfo(object sender, DevExtGetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            GetApplicationInfoEventArgs arg = new GetApplicationInfoEventArgs();
            // The IP address and function version are read before the try block. A null Request or
            // Request.FunctionVersion therefore throws out of this handler to the manager instead
            // of producing a NACK response.
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The order matters. The request is converted, the base class handler receives
                // arg, and only afterwards is arg.Response read. If arg.Response is still null,
                // ToResMessage throws on reading its FileStream, and the catch block answers with
                // a NACK.
                arg.Request = Convert.EventGetApplicationInfoParameter.ToReqSdkIF(e.Request);
                base.OnEventGetApplicationInfo(this, arg);
                e.Response = Convert.EventGetApplicationInfoParameter.ToResMessage(arg.Response);
                // When the application answered with ResultInfo "2", this forces the error code to
                // "1".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch(Exception ex)
            {
                // A fresh response replaces anything partly built, so the device receives only the
                // generic NACK. The exception message goes to the log at Fatal level.
                e.Response = new DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationInfo Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // This runs on both success and failure. Every response to the device therefore
                // carries the manager's configured function version, not the one from the request.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        private void OnEventNotifyGetApplicationInfo(object sender, DevExtNotifyGetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            NotifyGetApplicationInfoEventArgs arg = new NotifyGetApplicationInfoEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // This follows the same sequence as OnEventGetApplicationInfo: convert, let the
                // base class fill arg.Response, convert back, then normalize the NACK code.
                arg.Request = Convert.EventNotifyGetApplicationInfoParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyGetApplicationInfo(this, arg);
                e.Response = Convert.EventNotifyGetApplicationInfoParameter.ToResMessage(arg.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                e.Response = new DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo();
                // The detail string names this event, so the NACK description shows which handler
                // failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyGetApplicationInfo Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        private void OnEventNotifySetApplicationInfo(object sender, DevExtNotifySetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            NotifySetApplicationInfoEventArgs arg = new NotifySetApplicationInfoEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // This is the same convert, dispatch, convert back and normalize sequence, for the
                // set notification.
                arg.Request = Convert.EventNotifySetApplicationInfoParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifySetApplicationInfo(this, arg);
                e.Response = Convert.EventNotifySetApplicationInfoParameter.ToResMessage(arg.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                e.Response = new DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifySetApplicationInfo Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        private void OnEventNotifyCompleteSetApplicationInfo(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e)
        {
            // This handler is report-only: it sets no response and writes no entry trace.
            NotifyCompleteSetApplicationInfoEventArgs arg = new NotifyCompleteSetApplicationInfoEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                arg.Report = Convert.EventNotifyCompleteSetApplicationInfoParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCompleteSetApplicationInfo(this, arg);
            }
            catch (Exception ex)
            {
                // Exceptions from the conversion or from the application are logged with their
                // source and throwing method, then are not rethrown. The device therefore gets no
                // error indication from this handler.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Builds the NACK sent when a handler throws. It has ResultInfo "2" and error code "1",
        /// and the caller's detail text is appended after the fixed description prefix that ends in
        /// [Detail].
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.Common.ResultNS.Result resultInfo = new DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.Common.ResultNS.Result();
            // 処理結果情報:NACK
            resultInfo.ResultInfo = "2";
            resultInfo.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.Common.ResultNS.ErrorInfo();
            resultInfo.ErrorInfo.Code = "1";
            resultInfo.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;

            return resultInfo;
        }

        protected DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.Common.ResultNS.Result CheckNackResultByApplication(DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.Common.ResultNS.Result result)
        {
            // Any result with ResultInfo "2" leaves with error code "1". For example, an
            // application NACK with code "5" goes out with code "1" and its description kept.
            // Other ResultInfo values pass through unchanged. A null result, or a NACK with null
            // ErrorInfo, throws NullReferenceException, which the calling handler turns into the
            // generic NACK.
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
                // A new SDK-side object is built on each read from the manager's current setting.
                // Changing the returned object therefore leaves the setting alone, and later
                // setting changes show up on the next read.
                DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion version = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                version.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                version.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                version.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                version.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                return version;
            }
        }
    }
}
