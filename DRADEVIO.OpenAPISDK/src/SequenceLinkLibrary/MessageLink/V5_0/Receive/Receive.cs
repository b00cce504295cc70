using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Exceptions;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_0.Receive
{
    /// <summary>
    /// Receive class.
    /// </summary>
    class Receive : DevReqManager
    {
        /// <summary>
        /// The main control manager.
        /// </summary>
        private MessageLink5_0Library.MainControlManager m_Main;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="main">Message link main control manager.</param>
        public Receive(MessageLink5_0Library.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Begin receive event control.
        /// </summary>
        /// <param name="isCreateCache">
        /// Device Information Cache Generate Flag
        /// True  : Device Information Cache Generate
        /// False : Dont generate device information cache
        /// </param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The main manager is started before the handlers are attached, and stopped before
            // they are detached.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Registration of device extended event handler
            m_Main.EventGetApplicationInfo += new MessageLink5_0Library.GetApplicationInfoEventHandler(OnEventGetApplicationInfo);
            m_Main.EventNotifyGetApplicationInfo += new MessageLink5_0Library.NotifyGetApplicationInfoEventHandler(OnEventNotifyGetApplicationInfo);
            m_Main.EventNotifySetApplicationInfo += new MessageLink5_0Library.NotifySetApplicationInfoEventHandler(OnEventNotifySetApplicationInfo);
            m_Main.EventNotifyCompleteSetApplicationInfo += new MessageLink5_0Library.NotifyCompleteSetApplicationInfoEventHandler(OnEventNotifyCompleteSetApplicationInfo);
        }

        /// <summary>
        /// Begin receive event control.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop receive event control.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            m_Main.StopReceiveEventControl();

            // Removal of device extended event handler
            m_Main.EventGetApplicationInfo -= new MessageLink5_0Library.GetApplicationInfoEventHandler(OnEventGetApplicationInfo);
            m_Main.EventNotifyGetApplicationInfo -= new MessageLink5_0Library.NotifyGetApplicationInfoEventHandler(OnEventNotifyGetApplicationInfo);
            m_Main.EventNotifySetApplicationInfo -= new MessageLink5_0Library.NotifySetApplicationInfoEventHandler(OnEventNotifySetApplicationInfo);
            m_Main.EventNotifyCompleteSetApplicationInfo -= new MessageLink5_0Library.NotifyCompleteSetApplicationInfoEventHandler(OnEventNotifyCompleteSetApplicationInfo);
        }

        ///**************************************************************************************
        /// Device event handler.
        ///**************************************************************************************
        /// <summary>
        /// Method to be called if the extended event handler is accepted "Report the completion of GetApplicationInfo".
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Data</param>
        private void OnEventGetApplicationInfo(object sender, MessageLink5_0Library.DevExtGetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Set the default value
            GetApplicationInfoEventArgs eventArgument = new GetApplicationInfoEventArgs();
            eventArgument.IPAddress = e.IPAddress;
            eventArgument.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // Version fields are copied one by one into a new sequence-side object rather than
            // shared with the message type; a null e.Request makes this throw before the try
            // block.
            eventArgument.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgument.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgument.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgument.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            
            try
            {
                // Generate request information that is used for the conversion event.
                eventArgument.Request
                    = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.
                        MessageLink.V5_0.Convert.EventGetApplicationInfoParameter.ToReqSdkIF(e.Request);
                // The application handler fills eventArgument.Response, which is converted back
                // into the device reply.
                base.OnEventGetApplicationInfo(this, eventArgument);
                e.Response = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.
                                MessageLink.V5_0.Convert.EventGetApplicationInfoParameter.ToResMessage(eventArgument.Response);
            }
            catch (System.Exception ex)
            {
                // Generate the default response message
                e.Response = new DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo();
                // Any failure in conversion or in the application handler becomes a NACK with code
                // "129", so the device always receives a reply.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetApplicationInfo Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Copy the version information for conversion
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Method to be called if the extended event handler is accepted "Report the completion of NotifyGetApplicationInfo".
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Data</param>
        private void OnEventNotifyGetApplicationInfo(object sender, MessageLink5_0Library.DevExtNotifyGetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Set the default value
            NotifyGetApplicationInfoEventArgs eventArgument = new NotifyGetApplicationInfoEventArgs();
            eventArgument.IPAddress = e.IPAddress;
            eventArgument.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgument.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgument.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgument.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgument.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Generate request information that is used for the conversion event.
                eventArgument.Request
                    = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.
                        MessageLink.V5_0.Convert.EventNotifyGetApplicationInfoParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyGetApplicationInfo(this, eventArgument);
                e.Response = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.
                                MessageLink.V5_0.Convert.EventNotifyGetApplicationInfoParameter.ToResMessage(eventArgument.Response);
            }
            catch (System.Exception ex)
            {
                // Generate the default response message
                e.Response = new DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo();
                // The same NACK as the other handlers is used, with this event's name in the
                // detail.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:NotifyGetApplicationInfo Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Copy the version information for conversion
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Method to be called if the extended event handler is accepted "Report the completion of NotifySetApplicationInfo".
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Data</param>
        private void OnEventNotifySetApplicationInfo(object sender, MessageLink5_0Library.DevExtNotifySetApplicationInfoEventArgs e)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Set the default value
            NotifySetApplicationInfoEventArgs eventArgument = new NotifySetApplicationInfoEventArgs();
            eventArgument.IPAddress = e.IPAddress;
            eventArgument.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgument.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgument.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgument.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgument.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Generate request information that is used for the conversion event.
                eventArgument.Request
                    = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.
                        MessageLink.V5_0.Convert.EventNotifySetApplicationInfoParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifySetApplicationInfo(this, eventArgument);
                e.Response = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.
                                MessageLink.V5_0.Convert.EventNotifySetApplicationInfoParameter.ToResMessage(eventArgument.Response);
            }
            catch (System.Exception ex)
            {
                // Generate the default response message
                e.Response = new DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo();
                // The same NACK as the other handlers is used, with this event's name in the
                // detail.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:NotifySetApplicationInfo Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Copy the version information for conversion
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Method to be called if the extended event handler is accepted "Report the completion of NotifyCompleteSetApplicationInfo".
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Data</param>
        private void OnEventNotifyCompleteSetApplicationInfo(object sender, MessageLink5_0Library.DevExtNotifyCompleteSetApplicationInfoEventArgs e)
        {
            // Set the default value
            NotifyCompleteSetApplicationInfoEventArgs eventArgument = new NotifyCompleteSetApplicationInfoEventArgs();
            // This report has no trace call and no reply, so the catch block below only logs.
            eventArgument.IPAddress = e.IPAddress;
            eventArgument.FunctionVersion = new SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgument.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgument.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgument.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgument.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Generate the event to be notified.
                eventArgument.Report
                    = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.
                        MessageLink.V5_0.Convert.EventNotifyCompleteSetApplicationInfoParameter.ToRptSdkIF(e.Report);
                
                // Call events.
                base.OnEventNotifyCompleteSetApplicationInfo(this, eventArgument);
            }
            catch (System.Exception ex)
            {
                // Log the exception.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                              ex.Message,
                                              ex.Source,
                                              ex.TargetSite.DeclaringType.FullName,
                                              ex.TargetSite.Name),
                                              m_MFPLogInfo);

            }
        }

        /// <summary>
        /// ACK result information conversion method that is handled the value
        /// when generating errors in the application event of conversion.
        /// </summary>
        /// <param name="description">Error Details</param>
        /// <param name="errorCode">Error Code</param>
        /// <returns>ACK result information</returns>
        private Result GetNackResultByApplicationError(string description, string errorCode)
        {
            Result result = new Result();

            // "2" marks the result as a NACK, the counterpart of "1" used for success elsewhere.
            result.ResultInfo = "2";
            result.ErrorInfo = new ErrorInfo();
            result.ErrorInfo.Code = errorCode;
            // The backslash sequences stay literal in the text and presumably act as line breaks
            // for the device.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;

            return result;
        }

        /// <summary>
        /// Read Only Property of function version
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // Returns a new copy on each read, so callers cannot change the stored setting
                // through it.
                DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion result = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                result.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                result.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                result.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                result.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return result;
            }
        }
    }
}
