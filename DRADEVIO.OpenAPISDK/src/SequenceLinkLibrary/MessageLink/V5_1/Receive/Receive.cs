/*
 * Bridges MessageLink 5.1 device events to the DevReqManager notifications of the SDK.
 * StartReceiveEventControl starts reception on the shared MainControlManager and subscribes one
 * handler per event; StopReceiveEventControl stops reception and unsubscribes them. Each request
 * handler converts the device request to SDK form with the Convert classes, raises the base-class
 * notification and converts the SDK response back onto the event args. If that step throws, the
 * handler substitutes a NACK response, and either way it stamps the response with the function
 * version from the device communication setting. The report handler fills no response and only
 * logs failures.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageLink5_1Library;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_1.Receive
{
    /// <summary>
    /// Receives the device events of MessageLink 5.1 and forwards them to the application.
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// The MainControlManager supplied by the constructor raises the device events and owns
        /// reception start and stop. Its DeviceCommunicationSetting supplies every function version
        /// stamped on responses or returned by the FunctionVersion property.
        /// </summary>
        private MessageLink5_1Library.MainControlManager m_Main;

        public Receive(MessageLink5_1Library.MainControlManager main) : base() { m_Main = main; }

        /// <summary>
        /// Reception is started before the handlers are subscribed. With ordinary events, += adds a
        /// delegate each time, so calling this twice without StopReceiveEventControl in between
        /// subscribes each handler twice and every event is then handled twice.
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Starting reception processing
            m_Main.StartReceiveEventControl(isCreateCache);

            ///Set the event handler for Request.
            m_Main.EventGetApplicationInfo += new MessageLink5_1Library.GetApplicationInfoEventHandler(OnEventGetApplicationInfo);
            m_Main.EventNotifyGetApplicationInfo += new MessageLink5_1Library.NotifyGetApplicationInfoEventHandler(OnEventNotifyGetApplicationInfo);
            m_Main.EventNotifySetApplicationInfo += new MessageLink5_1Library.NotifySetApplicationInfoEventHandler(OnEventNotifySetApplicationInfo);
            ///Set the event handler for Report.
            m_Main.EventNotifyCompleteSetApplicationInfo += new MessageLink5_1Library.NotifyCompleteSetApplicationInfoEventHandler(OnEventNotifyCompleteSetApplicationInfo);
        }

        /// <summary>
        /// Same as the bool overload with isCreateCache false.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Starting reception processing
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// Each -= passes a new delegate for the same method on this instance. Delegates compare
        /// equal by target and method, so this removes the matching subscription made in
        /// StartReceiveEventControl.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Stopping reception processing
            m_Main.StopReceiveEventControl();

            ///Remove the event handler for Request.
            m_Main.EventGetApplicationInfo -= new MessageLink5_1Library.GetApplicationInfoEventHandler(OnEventGetApplicationInfo);
            m_Main.EventNotifyGetApplicationInfo -= new MessageLink5_1Library.NotifyGetApplicationInfoEventHandler(OnEventNotifyGetApplicationInfo);
            m_Main.EventNotifySetApplicationInfo -= new MessageLink5_1Library.NotifySetApplicationInfoEventHandler(OnEventNotifySetApplicationInfo);
            ///Remove the event handler for Report.
            m_Main.EventNotifyCompleteSetApplicationInfo -= new MessageLink5_1Library.NotifyCompleteSetApplicationInfoEventHandler(OnEventNotifyCompleteSetApplicationInfo);
        }

        /// <summary>
        /// Handles a GetApplicationInfo request from a device and leaves the reply in e.Response.
        /// The order matters. It copies the address and the request's function version into the SDK
        /// args, converts the request and raises the base notification, which may set
        /// argsIF.Response. It then converts that response back, and finally overwrites its
        /// FunctionVersion with the one from the device communication setting.
        /// </summary>
        private void OnEventGetApplicationInfo(object sender, DevExtGetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Communication device is being informed of the event communication notification.
            GetApplicationInfoEventArgs argsIF = new GetApplicationInfoEventArgs();
            argsIF.IPAddress = e.IPAddress;
            // Request processing
            // FW version
            argsIF.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // These reads sit before the try, so an exception here leaves the handler without a
            // NACK response and without the finally stamp.
            argsIF.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            argsIF.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            argsIF.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            argsIF.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // If argsIF.Response is still null after the notification, ToResMessage reads
                // input.FileStream and throws, and the catch below answers with a NACK instead.
                argsIF.Request = SequenceLinkLibrary.MessageLink.V5_1.Convert.EventGetApplicationInfoParameter.ToReqSdkIF(e.Request);
                // Device reception notification
                /// Notify OnEventGetApplicationInfo
                base.OnEventGetApplicationInfo(this, argsIF);
                // Response processing
                e.Response = SequenceLinkLibrary.MessageLink.V5_1.Convert.EventGetApplicationInfoParameter.ToResMessage(argsIF.Response);
            }
            catch (Exception excep)
            {
                // A fresh response replaces anything partly built, so the device receives only the
                // NACK Result plus the function version stamped in finally. All three request
                // handlers pass error code 129.
                e.Response = new DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.
                    DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception.\\:GetApplicationInfo Event", "129");
                // Only the exception message is logged, at Fatal level, after the NACK is already
                // in place.
                SDKTrace.Fatal(excep.Message, m_MFPLogInfo);
            }
            finally
            {
                // FW version
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Follows the same flow as OnEventGetApplicationInfo for NotifyGetApplicationInfo. The
        /// converted request also carries session, state info, file name, signed form and file
        /// stream, and the converted response carries Result, RequestInfo and User.
        /// </summary>
        private void OnEventNotifyGetApplicationInfo(object sender, DevExtNotifyGetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Communication device is being informed of the event communication notification.
            NotifyGetApplicationInfoEventArgs argsIF = new NotifyGetApplicationInfoEventArgs();
            argsIF.IPAddress = e.IPAddress;
            // Request processing
            // FW version
            argsIF.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            argsIF.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            argsIF.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            argsIF.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            argsIF.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Exceptions from the request conversion, the base-class notification or the response
            // conversion all end in the catch, which builds a NACK. The finally block still stamps
            // the function version.
            try
            {
                argsIF.Request = SequenceLinkLibrary.MessageLink.V5_1.Convert.EventNotifyGetApplicationInfoParameter.ToReqSdkIF(e.Request);
                // Device reception notification
                /// Notify OnEventNotifyGetApplicationInfo
                base.OnEventNotifyGetApplicationInfo(this, argsIF);
                // Response processing
                e.Response = SequenceLinkLibrary.MessageLink.V5_1.Convert.EventNotifyGetApplicationInfoParameter.ToResMessage(argsIF.Response);
            }
            catch (Exception excep)
            {
                // The description text names NotifyGetApplicationInfo, so the error text
                // identifies which event failed, while the code stays 129.
                e.Response = new DRADEVIO.OpenAPISDK.MessageLink5_1Library.
                    IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception.\\:NotifyGetApplicationInfo Event", "129");
                SDKTrace.Fatal(excep.Message, m_MFPLogInfo);
            }
            finally
            {
                // FW version
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Follows the same flow for NotifySetApplicationInfo. The response sent back carries only
        /// Result and the function version, so anything else on argsIF.Response is not converted.
        /// </summary>
        private void OnEventNotifySetApplicationInfo(object sender, DevExtNotifySetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Communication device is being informed of the event communication notification.
            NotifySetApplicationInfoEventArgs argsIF = new NotifySetApplicationInfoEventArgs();
            argsIF.IPAddress = e.IPAddress;
            // Request processing
            // FW version
            argsIF.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            argsIF.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            argsIF.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            argsIF.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            argsIF.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                argsIF.Request = SequenceLinkLibrary.MessageLink.V5_1.Convert.EventNotifySetApplicationInfoParameter.ToReqSdkIF(e.Request);
                // Device reception notification
                /// Notify OnEventNotifySetApplicationInfo
                base.OnEventNotifySetApplicationInfo(this, argsIF);
                // Response processing
                e.Response = SequenceLinkLibrary.MessageLink.V5_1.Convert.EventNotifySetApplicationInfoParameter.ToResMessage(argsIF.Response);
            }
            catch (Exception excep)
            {
                // On failure the device gets a new response holding only the NACK Result, which
                // names this event, and the function version from finally.
                e.Response = new DRADEVIO.OpenAPISDK.MessageLink5_1Library.
                    IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception.\\:NotifySetApplicationInfo Event", "129");
                SDKTrace.Fatal(excep.Message, m_MFPLogInfo);
            }
            finally
            {
                // FW version
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handles the device's completion report for a set operation. There is no response to
        /// fill, so there is no finally stamp and failures are only logged. Unlike the request
        /// handlers, it writes no entry trace line.
        /// </summary>
        private void OnEventNotifyCompleteSetApplicationInfo(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e)
        {
            NotifyCompleteSetApplicationInfoEventArgs argsIF = new NotifyCompleteSetApplicationInfoEventArgs();
            argsIF.IPAddress = e.IPAddress;
            // FW version
            argsIF.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            argsIF.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            argsIF.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            argsIF.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            argsIF.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // The report converter copies ApplicationRegistration, DeviceInformation and
                // GetStateInfo before the base notification is raised.
                argsIF.Report = SequenceLinkLibrary.MessageLink.V5_1.Convert.EventNotifyCompleteSetApplicationInfoParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCompleteSetApplicationInfo(this, argsIF);
            }
            catch (Exception excep)
            {
                // The log line combines the message with the source, the declaring type and the
                // method taken from TargetSite. The exception is not rethrown, so the event source
                // does not see it.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    excep.Message, excep.Source, excep.TargetSite.DeclaringType.FullName, excep.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /**********************/
        // Common function for each event handling
        /**********************/
        // Getting Nack result
        private DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(
            string description, string errorCode)
        {
            // Builds the NACK Result used by the request handlers' catch blocks. ResultInfo marks
            // the result as NACK, and ErrorInfo carries the caller's code and a fixed
            // application-error text with the caller's description appended at the end.
            DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.Common.ResultNS.Result result =
                new DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.Common.ResultNS.Result();
            // NAck
            result.ResultInfo = "2";
            // Error information
            result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.Common.ResultNS.ErrorInfo();
            // Error code
            result.ErrorInfo.Code = errorCode;
            // Error Description
            result.ErrorInfo.Description = "Application Error\\\\" +
                "Please try again later,\\or contact a system administrator.\\" +
                "\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Setting function applies to version information.
        /// </summary>
        public override SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Builds a new FunctionVersion on every read from the four fields of the current
            // device communication setting. It therefore reflects later changes to that setting,
            // and each caller gets its own object.
            get
            {
                // Acquiring the function version of the device
                SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion =
                    new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                FunctionVersion.ApplicationType =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                FunctionVersion.Major =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                FunctionVersion.Minor =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                FunctionVersion.Special =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return FunctionVersion;
            }
        }
    }
}
