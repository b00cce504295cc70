/*
 * Bridges device-side requests arriving on a MainControlManager to SDK-level events raised through
 * the DevReqManager base class. Starting receive control first starts the manager and then
 * subscribes four handlers, and stopping undoes both, so the handlers only run between the two
 * calls. Each of the three request handlers converts the device request into SDK event args and
 * raises the base event so the application can fill a response. It then converts that response
 * back onto the device args and stamps it with the configured function version. The
 * completion-report handler only forwards the report, as it has no response to return.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageLink4_10Library;
using DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF;
using DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using ReceiveApplicationInfo = DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo;
using NotifyGetApplicationInfo = DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo;
using NotifySetApplicationInfo = DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_10.Receive
{
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Shared by every handler and the FunctionVersion property; set once in the constructor.
        /// </summary>
        private MessageLink4_10Library.MainControlManager m_Main;

        public Receive(MessageLink4_10Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// isCreateCache is passed straight to the manager; this class does not use it otherwise.
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                m_MFPLogInfo);

            m_Main.StartReceiveEventControl(isCreateCache);

            m_Main.EventGetApplicationInfo += OnEventGetApplicationInfo;
            m_Main.EventNotifyGetApplicationInfo += OnEventNotifyGetApplicationInfo;
            m_Main.EventNotifySetApplicationInfo += OnEventNotifySetApplicationInfo;
            m_Main.EventNotifyCompleteSetApplicationInfo += OnEventNotifyCompleteSetApplicationInfo;
        }

        /// <summary>
        /// Parameterless overload that starts receive control without creating a cache.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                m_MFPLogInfo);

            // The manager is stopped first, then the handlers are detached.
            m_Main.StopReceiveEventControl();

            // Detaching the same four handlers stops device events from reaching the base events
            // after a stop.
            m_Main.EventGetApplicationInfo -= OnEventGetApplicationInfo;
            m_Main.EventNotifyGetApplicationInfo -= OnEventNotifyGetApplicationInfo;
            m_Main.EventNotifySetApplicationInfo -= OnEventNotifySetApplicationInfo;
            m_Main.EventNotifyCompleteSetApplicationInfo -= OnEventNotifyCompleteSetApplicationInfo;
        }

        private void OnEventGetApplicationInfo(object sender, DevExtGetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                m_MFPLogInfo);

            // The function version reported to the application is copied field by field from the
            // incoming request, not from the local setting.
            GetApplicationInfoEventArgs eventArgs = new GetApplicationInfoEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The request conversion is inside the try, so a conversion failure also produces
                // the NACK response below.
                eventArgs.Request =
                    MessageLink.V4_10.Convert.EventGetApplicationInfoParameter.ToReqSdkIF(e.Request);

                // eventArgs.Response is read right after this call, so the application's handler
                // fills it during the call.
                base.OnEventGetApplicationInfo(this, eventArgs);

                e.Response =
                    MessageLink.V4_10.Convert.EventGetApplicationInfoParameter.ToResMessage(eventArgs.Response);

                // Normalizes a NACK from the application: a ResultInfo of "2" gets error code "1".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Any exception from conversion or the application handler replaces the whole
                // response with a fresh message carrying a NACK result, and the exception message
                // is logged as fatal.
                e.Response = new ReceiveApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                                                                    + @"\:GetApplicationInfo Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on success and failure alike, so every response goes back with the locally
                // configured function version rather than the request's.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same conversion, event and NACK handling as the GetApplicationInfo handler, using the
        /// NotifyGetApplicationInfo converters and message type.
        /// </summary>
        private void OnEventNotifyGetApplicationInfo(object sender, DevExtNotifyGetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                m_MFPLogInfo);

            NotifyGetApplicationInfoEventArgs eventArgs = new NotifyGetApplicationInfoEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                eventArgs.Request =
                    MessageLink.V4_10.Convert.EventNotifyGetApplicationInfoParameter.ToReqSdkIF(e.Request);

                base.OnEventNotifyGetApplicationInfo(this, eventArgs);

                e.Response =
                    MessageLink.V4_10.Convert.EventNotifyGetApplicationInfoParameter.ToResMessage(
                        eventArgs.Response);

                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new NotifyGetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                                                                    + @"\:NotifyGetApplicationInfo Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same flow for NotifySetApplicationInfo requests; the fallback on failure is an empty
        /// NotifySetApplicationInfo message with a NACK result.
        /// </summary>
        private void OnEventNotifySetApplicationInfo(object sender, DevExtNotifySetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method",
                m_MFPLogInfo);

            NotifySetApplicationInfoEventArgs eventArgs = new NotifySetApplicationInfoEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                eventArgs.Request =
                    MessageLink.V4_10.Convert.EventNotifySetApplicationInfoParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifySetApplicationInfo(this, eventArgs);

                e.Response =
                    MessageLink.V4_10.Convert.EventNotifySetApplicationInfoParameter.ToResMessage(
                        eventArgs.Response);

                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new NotifySetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                                                                    + @"\:NotifySetApplicationInfo Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handles a completion report, which has no response: the report is converted and
        /// forwarded, and no trace line is written on entry.
        /// </summary>
        private void OnEventNotifyCompleteSetApplicationInfo(object sender,
            DevExtNotifyCompleteSetApplicationInfoEventArgs e)
        {
            NotifyCompleteSetApplicationInfoEventArgs eventArgs = new NotifyCompleteSetApplicationInfoEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                eventArgs.Report =
                    MessageLink.V4_10.Convert.EventNotifyCompleteSetApplicationInfoParameter.ToRptSdkIF(
                        e.Report);
                // Unlike the request handlers, no result check or function-version stamp follows,
                // since there is no response to fill.
                base.OnEventNotifyCompleteSetApplicationInfo(this, eventArgs);
            }
            catch (Exception ex)
            {
                // An exception here is only logged, with its message, source, and the declaring
                // type and name of the method that threw; nothing is sent back.
                SDKTrace.Fatal(
                    string.Format(
                        "Application exception occurred:" + @"\"
                        + "Message: {0}" + @"\"
                        + "Source : {1}" + @"\"
                        + "Type   : {2}" + @"\"
                        + "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName,
                        ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Builds the NACK used when the application side fails: ResultInfo "2", error code "1",
        /// and a fixed description with the caller's detail text appended after "[Detail]".
        /// </summary>
        private Result GetNackResultByApplicationError(string description)
        {
            Result result = new Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The verbatim strings keep their backslashes literally, so the description contains
            // the backslash separators exactly as written.
            result.ErrorInfo.Description = @"Application Error\"
                                           + @"\Please try again later,\or contact a system administrator."
                                           + @"\\[Detail]\"
                                           + description;

            return result;
        }

        /// <summary>
        /// Rewrites only the error code of a result whose ResultInfo is "2"; any other result is
        /// returned untouched. Example: ResultInfo "2" with Code "7" comes back with Code "1". The
        /// same object is modified and returned.
        /// </summary>
        protected Result CheckNackResultByApplication(Result result)
        {
            if (result.ResultInfo == "2")
            {
                result.ErrorInfo.Code = "1";
            }

            return result;
        }

        /// <summary>
        /// Returns a new FunctionVersion filled from the configured setting each time it is read,
        /// so changes to the returned object do not reach the setting.
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                FunctionVersion functionVersion = new FunctionVersion();
                functionVersion.ApplicationType =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                return functionVersion;
            }
        }
    }
}
