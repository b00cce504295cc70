/*
 * Passes device-side application-info events from MessageLink4_8Library's MainControlManager to
 * the application through the DevReqManager base class. StartReceiveEventControl starts the
 * manager's monitoring and subscribes four handlers; StopReceiveEventControl stops it and removes
 * them. Each handler copies the caller's IP address and function version into SDK event args and
 * converts the device message with a Convert class. It then raises the matching base-class event
 * so the application fills in a response, converts that response back into e.Response and
 * normalises a NACK error code. Failures become a NACK response and a fatal log entry; the
 * report-only NotifyCompleteSetApplicationInfo handler sends nothing back and only logs.
 */
using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_8.Convert;

using DRADEVIO.OpenAPISDK.MessageLink4_8Library;
using DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.Common.ResultNS;

using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_8.Receive
{
    /// <summary>
    /// Class that management request from Device side.
    ///  -Kick an event to Application side.
    /// </summary>
    class Receive : DevReqManager
    {
        #region Field<<Private>>
        /// <summary>
        /// Manager control class
        /// </summary>
        private MessageLink4_8Library.MainControlManager m_Main;
        #endregion Field<<Private>>

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="main">Manager control class</param>
        public Receive(
            MessageLink4_8Library.MainControlManager main)
        {
            // Every member uses m_Main afterwards, including the FunctionVersion property, so a
            // null main only fails at first use, not here.
            m_Main = main;
        }

        /// <see cref="?base=DevReqManager#StartReceiveEventControl;">
        /// <summary>
        /// Start of event monitoring control
        /// </summary>
        public override void StartReceiveEventControl(
            bool isCreateCache)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager is started before the handlers are attached, and Stop detaches them
            // after stopping it. Each += adds another subscription, so repeated starts without a
            // matching stop run each handler once per start.
            m_Main.StartReceiveEventControl(isCreateCache);
            m_Main.EventGetApplicationInfo += OnEventGetApplicationInfo;
            m_Main.EventNotifyGetApplicationInfo += OnEventNotifyGetApplicationInfo;
            m_Main.EventNotifySetApplicationInfo += OnEventNotifySetApplicationInfo;
            m_Main.EventNotifyCompleteSetApplicationInfo += OnEventNotifyCompleteSetApplicationInfo;
        }

        /// <see cref="base=DevReqManager#StartReceiveEventControl;">
        /// <summary>
        /// Start of event monitoring control
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Delegates to the overload with isCreateCache set to false.
            StartReceiveEventControl(false);
        }

        /// <see cref="?base=DevReqManager#StopReceiveEventControl;">
        /// <summary>
        /// End of event monitoring control
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            m_Main.StopReceiveEventControl();
            m_Main.EventGetApplicationInfo -= OnEventGetApplicationInfo;
            m_Main.EventNotifyGetApplicationInfo -= OnEventNotifyGetApplicationInfo;
            m_Main.EventNotifySetApplicationInfo -= OnEventNotifySetApplicationInfo;
            m_Main.EventNotifyCompleteSetApplicationInfo -= OnEventNotifyCompleteSetApplicationInfo;
        }

        #region Event method<<Private>>

        /// <summary>
        /// Event processing of GetApplicationInfo
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Arguments of GetApplicationInfo event</param>
        private void OnEventGetApplicationInfo(
            object sender,
            MessageLink4_8Library.DevExtGetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The SDK event args are built from the device message. The IP address is passed
            // through, and FunctionVersion is rebuilt field by field into a new SDK-side object
            // instead of being shared.
            GetApplicationInfoEventArgs input = new GetApplicationInfoEventArgs();
            input.IPAddress = e.IPAddress;
            input.FunctionVersion = new FunctionVersion();
            // These reads are outside the try, so a request without FunctionVersion throws out of
            // this handler to the manager instead of producing a NACK response.
            input.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            input.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            input.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            input.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The order matters: the request is converted, then the base class raises the
                // event. The application's handlers must set input.Response during that call,
                // because it is read and converted right afterwards.
                input.Request = EventGetApplicationInfoParameter.ToReqSdkIF(e.Request);
                base.OnEventGetApplicationInfo(this, input); // KickApplication
                e.Response = EventGetApplicationInfoParameter.ToResMessage(input.Response);

                // If the application answered NACK, its error code is forced to "1" before the
                // response goes back to the device.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                // Any exception from the conversions, the application's handler or the NACK check
                // ends up here. The partly built response is discarded, and a fresh one carries
                // only the NACK Result.
                e.Response = new MessageLink4_8Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\:" + "GetApplicationInfo Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // This runs on both paths, after the try or the catch has set e.Response. Every
                // response to the device therefore carries the function version from the manager's
                // device communication settings, whatever the application returned.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event processing of NotifyGetApplicationInfo
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Arguments of NotifyGetApplicationInfo event</param>
        private void OnEventNotifyGetApplicationInfo(object sender,
            MessageLink4_8Library.DevExtNotifyGetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            NotifyGetApplicationInfoEventArgs input = new NotifyGetApplicationInfoEventArgs();
            input.IPAddress = e.IPAddress;
            input.FunctionVersion = new FunctionVersion();
            input.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            input.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            input.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            input.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Same flow as OnEventGetApplicationInfo, using the NotifyGetApplicationInfo
                // converters; the converter also passes the request's FileStream on to the
                // application.
                input.Request = EventNotifyGetApplicationInfoParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyGetApplicationInfo(this, input); // KickApplication
                e.Response = EventNotifyGetApplicationInfoParameter.ToResMessage(input.Response);

                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                e.Response = new MessageLink4_8Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\:" + "NotifyGetApplicationInfo Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event processing of NotifySetApplicationInfo
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Arguments of NotifySetApplicationInfo event</param>
        private void OnEventNotifySetApplicationInfo(object sender,
            MessageLink4_8Library.DevExtNotifySetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            NotifySetApplicationInfoEventArgs input = new NotifySetApplicationInfoEventArgs();
            input.IPAddress = e.IPAddress;
            input.FunctionVersion = new FunctionVersion();
            input.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            input.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            input.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            input.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Same flow again; the NotifySetApplicationInfo response carries only Result, so
                // the application can return nothing but an acknowledgement.
                input.Request = EventNotifySetApplicationInfoParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifySetApplicationInfo(this, input); // KickApplication
                e.Response = EventNotifySetApplicationInfoParameter.ToResMessage(input.Response);

                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                e.Response = new MessageLink4_8Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\:" + "NotifySetApplicationInfo Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event processing of NotifyCompleteSetApplicationInfo
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Arguments of NotifyCompleteSetApplicationInfo event</param>
        private void OnEventNotifyCompleteSetApplicationInfo(object sender,
            MessageLink4_8Library.DevExtNotifyCompleteSetApplicationInfoEventArgs e)
        {
            // Unlike the other three handlers, this one writes no trace line and sets no response:
            // the device sends a report, so the handler only converts it and raises the event.
            NotifyCompleteSetApplicationInfoEventArgs input = new NotifyCompleteSetApplicationInfoEventArgs();
            input.IPAddress = e.IPAddress;
            input.FunctionVersion = new FunctionVersion();
            input.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            input.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            input.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            input.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                input.Report = EventNotifyCompleteSetApplicationInfoParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCompleteSetApplicationInfo(this, input); // KickApplication
            }
            catch (System.Exception exception)
            {
                // An exception here is only logged, with the message, the source and the declaring
                // type and name of the throwing method, joined with backslash separators; nothing
                // is returned to the device.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\" +
                    "Message: {0}\\" +
                    "Source : {1}\\" +
                    "Type   : {2}\\" +
                    "Name   : {3}", exception.Message,
                    exception.Source,
                    exception.TargetSite.DeclaringType.FullName,
                    exception.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Get application error within Result
        /// </summary>
        /// <param name="description">Error description</param>
        /// <returns>NACK Result</returns>
        private Result GetNackResultByApplicationError(string description)
        {
            // Builds a fresh NACK Result with ResultInfo "2" and error code "1", the same values
            // that CheckNackResultByApplication treats as NACK and application error.
            Result result = new Result();
            result.ResultInfo = "2"; // NACK
            result.ErrorInfo = new ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The lines are joined with backslash separators, with an empty segment after the
            // heading and another before "[Detail]". The caller's text comes last, for example
            // "Internal exception.\:GetApplicationInfo Event".
            result.ErrorInfo.Description =
                    "Application Error" + @"\" +
                    @"\" +
                    "Please try again later," + @"\" +
                    "or contact a system administrator." + @"\" +
                    @"\" +
                    "[Detail]" + @"\" + description;
            return result;
        }

        /// <summary>
        /// Checking if the requested Result is already NACK and override with same value.
        /// </summary>
        /// <param name="result">Result to be checked</param>
        /// <returns>Result overwritten
        /// Same value: if Result is not NACK
        /// ErrorInfo.Code = 1: if Result is NACK
        /// </returns>
        protected Result CheckNackResultByApplication(Result result)
        {
            // Changes the passed Result in place and returns the same instance; for a NACK it
            // expects ErrorInfo to be set. For example, ResultInfo "2" with Code "5" comes back
            // with Code "1", while any other ResultInfo leaves the Result untouched.
            if (result.ResultInfo == "2") // NACK
            {
                result.ErrorInfo.Code = "1"; // Application Error
            }
            return result;
        }
        #endregion Event method<<Private>>

        #region Property<<Public>>
        /// <summary>
        /// Version of this method
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // Returns a new object on each read, filled field by field from the manager's
                // device communication settings, so changing the returned value does not alter
                // those settings.
                FunctionVersion functionVersion = new FunctionVersion();
                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return functionVersion;
            }
        }
        #endregion Property<<Public>>
    }
}
