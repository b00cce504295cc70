using System;
using System.Reflection;
using System.Net;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_7.Receive
{
    /// <summary>
    /// Application type of the device 
    /// The methods related to processing of the request to be received from the device 
    /// </summary>
    class Receive : DevReqManager
    {
        /// <summary>
        /// Main control manager
        /// </summary>
        MessageLink4_7Library.MainControlManager m_Main;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">MainControlManager</param>
        public Receive(MessageLink4_7Library.MainControlManager main)
        {
            // The same MainControlManager supplies the events, the device communication settings
            // and the function version that this class returns.
            m_Main = main;
        }

        /// <summary>
        /// To start the receiving of the event processing
        /// This method can call in a sequential layer.
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The message layer is started before the handlers below are attached.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Event addition of all event
            m_Main.EventGetApplicationInfo += new MessageLink4_7Library.GetApplicationInfoEventHandler(OnEventGetApplicationInfo);
            // Each request handler below rebuilds the sequence-layer arguments, calls the matching
            // base event and always leaves e.Response set and stamped with the SDK's own function
            // version.
            m_Main.EventNotifyGetApplicationInfo += new MessageLink4_7Library.NotifyGetApplicationInfoEventHandler(OnEventNotifyGetApplicationInfo);
            m_Main.EventNotifySetApplicationInfo += new MessageLink4_7Library.NotifySetApplicationInfoEventHandler(OnEventNotifySetApplicationInfo);
            m_Main.EventNotifyCompleteSetApplicationInfo += new MessageLink4_7Library.NotifyCompleteSetApplicationInfoEventHandler(OnEventNotifyCompleteSetApplicationInfo);
        }

        /// <summary>
        /// To start the receiving of the event processing
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // With no argument the receiver starts without creating a cache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// To finish the receiving of the event processing
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The message layer is stopped before the handlers are detached.
            m_Main.StopReceiveEventControl();

            // Event deletion of all event
            m_Main.EventGetApplicationInfo -= new MessageLink4_7Library.GetApplicationInfoEventHandler(OnEventGetApplicationInfo);
            // Removing a newly created delegate works because delegates compare equal by target
            // and method, so this removes the instance added in StartReceiveEventControl.
            m_Main.EventNotifyGetApplicationInfo -= new MessageLink4_7Library.NotifyGetApplicationInfoEventHandler(OnEventNotifyGetApplicationInfo);
            m_Main.EventNotifySetApplicationInfo -= new MessageLink4_7Library.NotifySetApplicationInfoEventHandler(OnEventNotifySetApplicationInfo);
            m_Main.EventNotifyCompleteSetApplicationInfo -= new MessageLink4_7Library.NotifyCompleteSetApplicationInfoEventHandler(OnEventNotifyCompleteSetApplicationInfo);
        }

        /// <summary>
        /// Event of the GetApplicationInfo request from the device
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Event parameter</param>
        private void OnEventGetApplicationInfo(object sender, MessageLink4_7Library.DevExtGetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Edit the event parameter
            GetApplicationInfoEventArgs ee = new GetApplicationInfoEventArgs();
            // The function version is copied field by field into a fresh sequence-layer object, so
            // the application cannot alter the device's request through it.
            ee.IPAddress = e.IPAddress;
            ee.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            ee.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            ee.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            ee.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            ee.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Convert the event parameter of message layer to sequence layer
                ee.Request = Convert.EventGetApplicationInfoParameter.ToReqSdkIF(e.Request);

                // Call event of sequence layer
                base.OnEventGetApplicationInfo(this, ee);

                // Convert the event parameter of sequence layer to message layer
                e.Response = Convert.EventGetApplicationInfoParameter.ToResMessage(ee.Response);
                //NACK-Result check about sending one.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageLink4_7Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo();
                // A failure in conversion or in the application's handler is turned into an
                // application-error NACK, so the device still gets a response.
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":GetApplicationInfo Event");
                // Exception output
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // This runs on both the success and the exception path. Whatever version the
                // application put in its response is replaced by the version from the
                // communication settings.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event of the NotifyGetApplicationInfo request from the device
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Event parameter</param>
        private void OnEventNotifyGetApplicationInfo(object sender, MessageLink4_7Library.DevExtNotifyGetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Edit the event parameter
            NotifyGetApplicationInfoEventArgs ee = new NotifyGetApplicationInfoEventArgs();
            ee.IPAddress = e.IPAddress;
            ee.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            ee.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            ee.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            ee.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            ee.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Convert the event parameter of message layer to sequence layer
                ee.Request = Convert.EventNotifyGetApplicationInfoParameter.ToReqSdkIF(e.Request);

                // Call event of sequence layer
                base.OnEventNotifyGetApplicationInfo(this, ee);

                // Convert the event parameter of sequence layer to message layer
                e.Response = Convert.EventNotifyGetApplicationInfoParameter.ToResMessage(ee.Response);
                //NACK-Result check about sending one.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageLink4_7Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo();
                // The tag after the backslash names the event, so the device message shows which
                // request failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":NotifyGetApplicationInfo Event");
                // Exception output
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The version stamp runs on both paths here as well, replacing any version the
                // application returned.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event of the NotifySetApplicationInfo request from the device
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Event parameter</param>
        private void OnEventNotifySetApplicationInfo(object sender, MessageLink4_7Library.DevExtNotifySetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Edit the event parameter
            NotifySetApplicationInfoEventArgs ee = new NotifySetApplicationInfoEventArgs();
            ee.IPAddress = e.IPAddress;
            ee.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            ee.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            ee.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            ee.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            ee.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Convert the event parameter of message layer to sequence layer
                ee.Request = Convert.EventNotifySetApplicationInfoParameter.ToReqSdkIF(e.Request);

                // Call event of sequence layer
                base.OnEventNotifySetApplicationInfo(this, ee);

                // Convert the event parameter of sequence layer to message layer
                e.Response = Convert.EventNotifySetApplicationInfoParameter.ToResMessage(ee.Response);
                //NACK-Result check about sending one.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageLink4_7Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo();
                // The tag after the backslash names the event, so the device message shows which
                // request failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + ":NotifySetApplicationInfo Event");
                // Exception output
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The version stamp runs on both paths here as well, replacing any version the
                // application returned.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Event of the NotifyCompleteSetApplicationInfo request from the device
        /// </summary>
        /// <param name="sender">Event sender object</param>
        /// <param name="e">Event parameter</param>
        private void OnEventNotifyCompleteSetApplicationInfo(object sender, MessageLink4_7Library.DevExtNotifyCompleteSetApplicationInfoEventArgs e)
        {
            // Edit the event parameter
            NotifyCompleteSetApplicationInfoEventArgs ee = new NotifyCompleteSetApplicationInfoEventArgs();
            // A report expects no response, so unlike the three handlers above, this one sets
            // nothing back on e. It also writes no entry trace.
            ee.IPAddress = e.IPAddress;
            ee.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            ee.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            ee.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            ee.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            ee.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            // Exceptions from conversion or from the application are only logged, and they do not
            // reach the message layer.
            try
            {
                // Convert the event parameter of message layer to sequence layer
                ee.Report = Convert.EventNotifyCompleteSetApplicationInfoParameter.ToRptSdkIF(e.Report);

                // Call event of sequence layer
                base.OnEventNotifyCompleteSetApplicationInfo(this, ee);
            }
            catch (Exception ex)
            {
                // Exception output
                SDKTrace.Fatal(String.Format("Application exception occurred:" + @"\" +
                    "Message: {0}" + @"\" +
                    "Source : {1}" + @"\" +
                    "Type   : {2}" + @"\" +
                    "Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Provide Application error of NACK result.
        /// </summary>
        /// <param name="description">Description of application error.</param>
        /// <returns>NACK result.</returns>
        private MessageLink4_7Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // ResultInfo "2" marks a NACK, and error code "1" marks it as an application error.
            // These values agree with CheckNackResultByApplication.
            MessageLink4_7Library.IF.Common.ResultNS.Result returnResult = new MessageLink4_7Library.IF.Common.ResultNS.Result();
            returnResult.ResultInfo = "2";
            returnResult.ErrorInfo = new MessageLink4_7Library.IF.Common.ResultNS.ErrorInfo();
            returnResult.ErrorInfo.Code = "1";
            // The backslashes separate the lines of the text the device displays, and the caller's
            // detail goes last after "[Detail]".
            returnResult.ErrorInfo.Description = "Application Error\\" + @"\" +
                "Please try again later,\\" +
                "or contact a system administrator." + @"\" + @"\" +
                "[Detail]" + @"\" + description;
            return returnResult;
        }

        /// <summary>
        /// Check result of NACK according to sending one.
        /// </summary>
        /// <param name="result">Parameter of ErrorInfo.Code. It's checked by application that a user sets it.</param>
        /// <returns>Result of checked.</returns>
        protected MessageLink4_7Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessageLink4_7Library.IF.Common.ResultNS.Result result)
        {
            // Any NACK the application returns is forced to error code "1", whatever code the
            // application set. Other results pass through unchanged.
            if (result.ResultInfo == "2")
            {
                result.ErrorInfo.Code = "1";
            }
            return result;
        }

        /// <summary>
        /// Acceptable application version information that is managed by SDK
        /// </summary>
        /// <remarks>
        /// Result information is stored in the return value.
        /// </remarks>
        public override
            IF.Common.FunctionVersionNS.FunctionVersion
            FunctionVersion
        {
            // A new object is built on each read, so changes a caller makes to the result do not
            // reach the communication settings.
            get
            {
                
                IF.Common.FunctionVersionNS.FunctionVersion func
                    = new IF.Common.FunctionVersionNS.FunctionVersion();
                func.ApplicationType
                    = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                func.Major
                    = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                func.Minor
                    = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                func.Special
                    = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return func;
            }
        }
    }
}
