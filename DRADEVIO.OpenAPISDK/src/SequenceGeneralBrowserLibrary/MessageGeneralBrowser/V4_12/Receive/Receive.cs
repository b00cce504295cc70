/*
 * Bridges the device-side events of the 4.12 message library to the SDK's own event model. Receive
 * wraps one MainControlManager: StartReceiveEventControl starts it and subscribes one private
 * handler per device event, and StopReceiveEventControl stops it and removes the same handlers.
 * Each handler copies the message's IP address and function version into an SDK event-args object,
 * converts the request or report, and hands it to the matching base-class OnEvent method. Request
 * handlers then convert the response left in the SDK args back onto the device args, turn any
 * failure into a NACK result, and always stamp the reply with the function version from the
 * manager's communication settings. Report handlers send nothing back and only log failures.
 */
using System;
using System.IO;
using System.Timers;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Receive
{
    /// <summary>
    /// Derives from DevReqManager, whose OnEvent methods receive the converted SDK events and whose
    /// m_MFPLogInfo is passed to every trace call here. One instance serves exactly the manager
    /// given to its constructor.
    /// </summary>
    class Receive : DevReqManager
    {
        /// <summary>
        /// Device-side manager set only by the constructor. It raises every subscribed event and
        /// supplies the function version that request replies and the FunctionVersion property
        /// report.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.MainControlManager m_Main;

        public Receive(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.MainControlManager main)
        {
            m_Main = main;
        }

        #region Public Methods
        /// <summary>
        /// The manager is started before the handlers are attached, and isCreateCache is passed to
        /// it unchanged. Each Start should be paired with one Stop: calling this twice without a
        /// Stop adds every handler a second time, and a multicast C# event would then run each
        /// handler twice per message.
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            m_Main.StartReceiveEventControl(isCreateCache);
            
            //[Event Notification]
            m_Main.EventAuthenticate += new MessageGeneralBrowser4_12Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventNotifyFunctionLimitation += new MessageGeneralBrowser4_12Library.NotifyFunctionLimitationEventHandler(OnEventNotifyFunctionLimitation);
            m_Main.EventConnect += new MessageGeneralBrowser4_12Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new MessageGeneralBrowser4_12Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus += new MessageGeneralBrowser4_12Library.JobStatusEventHandler(OnEventJobStatus);
            // The device's EventStartJob goes to OnEventStartPrintJob, so the SDK side receives
            // every start-job request as a start-print-job event.
            m_Main.EventStartJob += new MessageGeneralBrowser4_12Library.StartJobEventHandler(OnEventStartPrintJob);
            m_Main.EventNotifyCloseScreen += new MessageGeneralBrowser4_12Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen += new MessageGeneralBrowser4_12Library.CloseScreenEventHandler(OnEventCloseScreen);

            //[Work Method Notification]
            m_Main.EventConfirmStartJob += new MessageGeneralBrowser4_12Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
            m_Main.EventGetData += new MessageGeneralBrowser4_12Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MessageGeneralBrowser4_12Library.GetScreenEventHandler(OnEventGetScreen);
        }
        /// <summary>
        /// Same as calling the overload with isCreateCache set to false.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Mirrors StartReceiveEventControl. It stops the manager first and then removes the same
        /// eleven handlers, so an event raised during the stop can still reach a handler.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            m_Main.StopReceiveEventControl();

            //[Event Notification]
            m_Main.EventAuthenticate -= new MessageGeneralBrowser4_12Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventNotifyFunctionLimitation -= new MessageGeneralBrowser4_12Library.NotifyFunctionLimitationEventHandler(OnEventNotifyFunctionLimitation);
            m_Main.EventConnect -= new MessageGeneralBrowser4_12Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new MessageGeneralBrowser4_12Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus -= new MessageGeneralBrowser4_12Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventStartJob -= new MessageGeneralBrowser4_12Library.StartJobEventHandler(OnEventStartPrintJob);
            m_Main.EventNotifyCloseScreen -= new MessageGeneralBrowser4_12Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen -= new MessageGeneralBrowser4_12Library.CloseScreenEventHandler(OnEventCloseScreen);

            //[Work Method Notification]
            m_Main.EventConfirmStartJob -= new MessageGeneralBrowser4_12Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
            m_Main.EventGetData -= new MessageGeneralBrowser4_12Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new MessageGeneralBrowser4_12Library.GetScreenEventHandler(OnEventGetScreen);
        }
        #endregion

        #region EventHandler
        #region [Event]
        /// <summary>
        /// Shows the request pattern that most handlers below follow. The steps are: copy the
        /// address and version, convert the request, call the base OnEvent, convert evt.Response
        /// back, replace it with a NACK on any exception, and set the reply's function version in
        /// finally.
        /// </summary>
        private void OnEventAuthenticate(object sender, MessageGeneralBrowser4_12Library.DevExtAuthenticateEventArgs e)
        {
            CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            AuthenticateEventArgs evt = new AuthenticateEventArgs();

            // The address and the four version fields are copied before the try. An exception
            // thrown here, for example by a null e.Request, is not caught by this handler and
            // leaves e.Response unset.
            evt.IPAddress = e.IPAddress;
            evt.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            evt.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evt.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evt.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evt.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                evt.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // The converted request is given the message's own FileStream object, so the
                // application reads the same stream that the device message carries.
                evt.Request.FileStream = e.Request.FileStream;
                base.OnEventAuthenticate(this, evt);
                // Whatever Response the base call left in evt is converted as is. Its function
                // version is overwritten in finally.
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(evt.Response);

            }
            catch (Exception ex)
            {
                // An exception from conversion or from the application discards any partial reply.
                // For example, the detail text here becomes the description "Application
                // Error\\Please try again later,\or contact a system
                // administrator.\\[Detail]\Internal exception.\:Authenticate Event", with code
                // 129.
                e.Response = new MessageGeneralBrowser4_12Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + @":Authenticate Event", "129");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on both the success path and the exception path, so the device always
                // receives the manager's configured FunctionVersion, never the one in the request
                // or the one the application set.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Connect builds its SDK request by hand instead of using a Convert class, and it writes
        /// no trace line on entry. ApplicationRegistration and DeviceInformation are created only
        /// when the message has them, so a missing part stays null for the application.
        /// </summary>
        private void OnEventConnect(object sender, MessageGeneralBrowser4_12Library.DevExtConnectEventArgs e)
        {
            ConnectEventArgs evt = new ConnectEventArgs();

            evt.IPAddress = e.IPAddress;
            evt.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            evt.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evt.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evt.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evt.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                evt.Request = new SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect();
                if (e.Request.ApplicationRegistration != null)
                {
                    evt.Request.ApplicationRegistration = new SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    evt.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    evt.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    evt.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    evt.Request.DeviceInformation = new SequenceGeneralBrowserLibrary.IF.ReqConnectNS.DeviceInformation();
                    evt.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied as is, including null.
                evt.Request.Langcode = e.Request.Langcode;
                
                base.OnEventConnect(this, evt);
                // The Connect response is built by hand instead of through a Convert class. A part
                // is created only when the application filled it, so a null Result, ErrorInfo or
                // Session in evt.Response stays absent in e.Response. If the application leaves
                // evt.Response null, the reply holds the standard application-error NACK.
                if (evt.Response != null)
                {
                    e.Response = new MessageGeneralBrowser4_12Library.IF.DevResExtConnectNS.DevResExtConnect();
                    if (evt.Response.Result != null)
                    {
                        e.Response.Result = new MessageGeneralBrowser4_12Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = evt.Response.Result.ResultInfo;
                        if (evt.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageGeneralBrowser4_12Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = evt.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = evt.Response.Result.ErrorInfo.Description;
                        }
                    }
                    if (evt.Response.Session != null)
                    {
                        e.Response.Session = new MessageGeneralBrowser4_12Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = evt.Response.Session.ID;
                    }
                }
                else
                {
                    e.Response = new MessageGeneralBrowser4_12Library.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + @":Connect Event", "129");
                }
            }
            catch (Exception ex)
            {
                // This exception path does not use GetNackResultByApplicationError and writes
                // nothing to the trace. It replies with ResultInfo "2", code "1", and a
                // description holding the exception's message, source, declaring type and method
                // name, each prefixed by a backslash, for example "Application exception
                // occurred:\Message: ...\Source : ...".
                e.Response = new MessageGeneralBrowser4_12Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = new MessageGeneralBrowser4_12Library.IF.Common.ResultNS.Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new MessageGeneralBrowser4_12Library.IF.Common.ResultNS.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                e.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:"
                    + @"\" + "Message: {0}"
                    + @"\" + "Source : {1}"
                    + @"\" + "Type   : {2}"
                    + @"\" + "Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name);
            }
            finally
            {
                // Same stamping as in the other request handlers, applied after either the
                // hand-built reply or the exception reply.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Report pattern: the device expects no reply, so the handler only converts and forwards.
        /// ApplicationRegistration (Node only), DeviceInformation and Session are copied only when
        /// the report has them.
        /// </summary>
        private void OnEventDisconnect(object sender, MessageGeneralBrowser4_12Library.DevExtDisconnectEventArgs e)
        {
            DisconnectEventArgs evt = new DisconnectEventArgs();

            evt.IPAddress = e.IPAddress;
            evt.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            evt.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            evt.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            evt.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            evt.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                evt.Report = new SequenceGeneralBrowserLibrary.IF.RptDisconnectNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    evt.Report.ApplicationRegistration = new SequenceGeneralBrowserLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    evt.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    evt.Report.DeviceInformation = new SequenceGeneralBrowserLibrary.IF.RptDisconnectNS.DeviceInformation();
                    evt.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    evt.Report.Session = new SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session();
                    evt.Report.Session.ID = e.Report.Session.ID;
                }

                // An exception from the base call or the application stops here. It is written as
                // a Fatal trace with message, source, declaring type and method, and nothing is
                // sent to the device.
                base.OnEventDisconnect(this, evt);
            }
            catch (Exception ex)
            {
                CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:"
                    + @"\" + "Message: {0}"
                    + @"\" + "Source : {1}"
                    + @"\" + "Type   : {2}"
                    + @"\" + "Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Report pattern that converts through EventJobStatusParameter instead of copying fields
        /// by hand. A failure is only logged.
        /// </summary>
        private void OnEventJobStatus(object sender, MessageGeneralBrowser4_12Library.DevExtJobStatusEventArgs e)
        {
            JobStatusEventArgs evt = new JobStatusEventArgs();

            evt.IPAddress = e.IPAddress;
            evt.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            evt.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            evt.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            evt.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            evt.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                evt.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
                base.OnEventJobStatus(this, evt);
            }
            catch (Exception ex)
            {
                CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:"
                    + @"\" + "Message: {0}"
                    + @"\" + "Source : {1}"
                    + @"\" + "Type   : {2}"
                    + @"\" + "Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Request pattern like Authenticate, but without a FileStream and without an entry trace.
        /// A failure gives a NACK whose detail ends in ":NotifyFunctionLimitation Event".
        /// </summary>
        private void OnEventNotifyFunctionLimitation(object sender, MessageGeneralBrowser4_12Library.DevExtNotifyFunctionLimitationEventArgs e)
        {
            NotifyFunctionLimitationEventArgs evt = new NotifyFunctionLimitationEventArgs();

            evt.IPAddress = e.IPAddress;
            evt.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            evt.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evt.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evt.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evt.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                evt.Request = Convert.EventNotifyFunctionLimitationParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyFunctionLimitation(this, evt);
                e.Response = Convert.EventNotifyFunctionLimitationParameter.ToResMessage(evt.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageGeneralBrowser4_12Library.IF.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + @":NotifyFunctionLimitation Event", "129");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Converts like Authenticate, including the message's FileStream, but builds the reply by
        /// hand like Connect. Result and ErrorInfo are created only when the application set them,
        /// and no Session part exists in this reply.
        /// </summary>
        private void OnEventStartPrintJob(object sender, MessageGeneralBrowser4_12Library.DevExtStartJobEventArgs e)
        {
            StartPrintJobEventArgs evt = new StartPrintJobEventArgs();

            evt.IPAddress = e.IPAddress;
            evt.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            evt.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evt.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evt.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evt.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                evt.Request = Convert.EventStartPrintJobParameter.ToReqSdkIF(e.Request);
                // The message's FileStream object is attached after conversion, so the application
                // can read the job data from it.
                evt.Request.FileStream = e.Request.FileStream;

                base.OnEventStartPrintJob(this, evt);
                // A null evt.Response after the base call gives the same NACK as an exception,
                // with detail ":StartJob Event". This path writes no Fatal trace, while the catch
                // below does.
                if (evt.Response != null)
                {
                    e.Response = new MessageGeneralBrowser4_12Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    if (evt.Response.Result != null)
                    {
                        e.Response.Result = new MessageGeneralBrowser4_12Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = evt.Response.Result.ResultInfo;
                        if (evt.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageGeneralBrowser4_12Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = evt.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = evt.Response.Result.ErrorInfo.Description;
                        }
                    }
                }
                else
                {
                    e.Response = new MessageGeneralBrowser4_12Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + @":StartJob Event", "129");
                }
            }
            catch (Exception ex)
            {
                e.Response = new MessageGeneralBrowser4_12Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + @":StartJob Event", "129");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured function version on the hand-built reply, the
                // null-response NACK and the exception NACK alike.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Report pattern using EventNotifyCloseScreenParameter. The device gets no reply, and any
        /// exception is only logged as Fatal.
        /// </summary>
        private void OnEventNotifyCloseScreen(object sender, MessageGeneralBrowser4_12Library.DevExtNotifyCloseScreenEventArgs e)
        {
            NotifyCloseScreenEventArgs evt = new NotifyCloseScreenEventArgs();

            evt.IPAddress = e.IPAddress;
            evt.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            evt.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            evt.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            evt.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            evt.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                evt.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCloseScreen(this, evt);
            }
            catch (Exception ex)
            {
                CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:"
                    + @"\" + "Message: {0}"
                    + @"\" + "Source : {1}"
                    + @"\" + "Type   : {2}"
                    + @"\" + "Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Request pattern through EventCloseScreenParameter. On failure the NACK detail ends in
        /// ":CloseScreen Event".
        /// </summary>
        private void OnEventCloseScreen(object sender, MessageGeneralBrowser4_12Library.DevExtCloseScreenEventArgs e)
        {
            CloseScreenEventArgs evt = new CloseScreenEventArgs();

            evt.IPAddress = e.IPAddress;
            evt.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            evt.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evt.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evt.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evt.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                evt.Request = Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventCloseScreen(this, evt);
                e.Response = Convert.EventCloseScreenParameter.ToResMessage(evt.Response);

            }
            catch (Exception ex)
            {
                e.Response = new MessageGeneralBrowser4_12Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + @":CloseScreen Event", "129");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion
        #region [Work Method]
        /// <summary>
        /// The work-method handlers use the same request pattern as CloseScreen, each with its own
        /// Convert class and a NACK detail naming the event. This one converts through
        /// EventConfirmStartJobParameter.
        /// </summary>
        private void OnEventConfirmStartJob(object sender, MessageGeneralBrowser4_12Library.DevExtConfirmStartJobEventArgs e)
        {
            ConfirmStartJobEventArgs evt = new ConfirmStartJobEventArgs();

            evt.IPAddress = e.IPAddress;
            evt.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            evt.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evt.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evt.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evt.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                evt.Request = Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);
                base.OnEventConfirmStartJob(this, evt);
                // The application's decision in evt.Response goes back to the device only through
                // this conversion. An exception in it turns the reply into the ":ConfirmStartJob
                // Event" NACK.
                e.Response = Convert.EventConfirmStartJobParameter.ToResMessage(evt.Response);

            }
            catch (Exception ex)
            {
                e.Response = new MessageGeneralBrowser4_12Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + @":ConfirmStartJob Event", "129");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same request pattern through EventGetDataParameter. On failure the NACK detail ends in
        /// ":GetData Event".
        /// </summary>
        private void OnEventGetData(object sender, MessageGeneralBrowser4_12Library.DevExtGetDataEventArgs e)
        {
            GetDataEventArgs evt = new GetDataEventArgs();

            evt.IPAddress = e.IPAddress;
            evt.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            evt.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evt.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evt.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evt.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                evt.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, evt);
                e.Response = Convert.EventGetDataParameter.ToResMessage(evt.Response);

            }
            catch (Exception ex)
            {
                e.Response = new MessageGeneralBrowser4_12Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + @":GetData Event", "129");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same request pattern through EventGetScreenParameter. On failure the NACK detail ends in
        /// ":GetScreen Event".
        /// </summary>
        private void OnEventGetScreen(object sender, MessageGeneralBrowser4_12Library.DevExtGetScreenEventArgs e)
        {
            GetScreenEventArgs evt = new GetScreenEventArgs();

            evt.IPAddress = e.IPAddress;
            evt.FunctionVersion = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            evt.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evt.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evt.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evt.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                evt.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, evt);
                e.Response = Convert.EventGetScreenParameter.ToResMessage(evt.Response);

            }
            catch (Exception ex)
            {
                e.Response = new MessageGeneralBrowser4_12Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + @"\" + @":GetScreen Event", "129");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion
        #endregion

        #region Private Methods
        /// <summary>
        /// Builds the failure result shared by the request handlers. ResultInfo is "2", the same
        /// value the Connect exception path uses, and the code is taken from the caller; every
        /// caller passes "129". A new Result is built on each call, so a reply never shares one
        /// with another reply.
        /// </summary>
        private MessageGeneralBrowser4_12Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description, string errorCode)
        {
            MessageGeneralBrowser4_12Library.IF.Common.ResultNS.Result resultNack = new MessageGeneralBrowser4_12Library.IF.Common.ResultNS.Result();
            resultNack.ResultInfo = "2";
            resultNack.ErrorInfo = new MessageGeneralBrowser4_12Library.IF.Common.ResultNS.ErrorInfo();
            resultNack.ErrorInfo.Code = errorCode;
            // The fixed text and the caller's detail are joined with literal backslash characters,
            // two in a row at two places. With description "Internal exception.\:GetData Event"
            // this gives "Application Error\\Please try again later,\or contact a system
            // administrator.\\[Detail]\Internal exception.\:GetData Event".
            resultNack.ErrorInfo.Description = "Application Error" + @"\" + @"\" + "Please try again later," + @"\" + "or contact a system administrator." + @"\" + @"\" + "[Detail]" + @"\" + description;
            return resultNack;
        }

        #endregion
        #region properties
        /// <summary>
        /// Each get builds a new SDK-side FunctionVersion and copies ApplicationType, Major, Minor
        /// and Special from the manager's current setting. Changing a field on the returned object
        /// does not change the manager's setting, and a later change to the setting shows up on the
        /// next get.
        /// </summary>
        public override SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion ver = new SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                ver.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                ver.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                ver.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                ver.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return ver;
            }
        }
        #endregion
    }
}
