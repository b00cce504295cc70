/*
 * Bridges device-side events from the MainControlManager held in m_Main to the SDK-side event
 * interface that this class inherits from DevReqManager. Starting reception starts m_Main and
 * attaches one handler per device event, and stopping detaches the same handlers. Each handler
 * copies the caller's IP address and function version into a new SDK event-args object, converts
 * the device request or report, and passes it to the matching OnEvent overload that takes SDK
 * args. For request events, the handler reads eG.Response back, converts it to the device reply,
 * forces a NACK error code of "1", and stamps the device's configured function version on the
 * reply. Report events return nothing: exceptions in them are only logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using RPT_SDKNS = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;
using RPT_DeviceInformationNS = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;
using RPT_JobInformationNS = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;

using RPT_DisconnectSDKNS = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS;

using SDK = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS;
using DevRes = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtAuthenticateNS;
using DevReq = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtAuthenticateNS;

using EVN_MainControl = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Receive
{
    /// <summary>
    /// [Class Summary]
    /// Event reception class
    /// [Method List]
    /// Common method List
    ///    public override void StartReceiveEventControl(bool isCreateCache)
    /// </summary>
    internal class Receive : DevReqManager
    {
        #region <Private attribute>
        /// <summary>
        /// Main controller that raises the device events and holds the communication settings;
        /// every method and the FunctionVersion getter dereference it, so it must be set before
        /// use.
        /// </summary>
        DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.MainControlManager m_Main;
        #endregion
        #region <Constructor>
        /// <summary>
        /// Stores the controller only; no events are attached until StartReceiveEventControl runs.
        /// </summary>
        public Receive(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.MainControlManager main)
        {
            //メインコントローラーの登録
            m_Main = main;
        }
        #endregion
        #region <Common Method>
        /// <summary>
        /// Receives an event
        /// For authentication of Mfd, value isCreateCache need to be false
        /// </summary>
        /// <param name="isCreateCache"></param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The controller is started with the caller's cache flag before any handler is
            // attached.
            m_Main.StartReceiveEventControl(isCreateCache);
            // Each += adds one more delegate, so calling this method twice without a Stop makes
            // every device event run its handler twice.
            m_Main.EventAuthenticate += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            m_Main.EventNotifyFunctionLimitation += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.NotifyFunctionLimitationEventHandler(this.OnEventNotifyFunctionLimitation);
            m_Main.EventConnect += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.ConnectEventHandler(this.OnEventConnect);
            m_Main.EventDisconnect += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.DisconnectEventHandler(this.OnEventDisconnect);
            m_Main.EventJobStatus += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.JobStatusEventHandler(this.OnEventJobStatus);
            // The device's start-job event is routed to OnEventStartPrintJob, which raises the SDK
            // print-job event.
            m_Main.EventStartJob += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.StartJobEventHandler(this.OnEventStartPrintJob);
            m_Main.EventNotifyCloseScreen += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.CloseScreenEventHandler(this.OnEventCloseScreen);
            m_Main.EventConfirmStartJob += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.ConfirmStartJobEventHandler(this.OnEventConfirmStartJob);
            m_Main.EventGetData += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.GetDataEventHandler(this.OnEventGetData);
            m_Main.EventGetScreen += new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.GetScreenEventHandler(this.OnEventGetScreen);
        }

        /// <summary>
        /// Receives an event
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless form always starts without a cache, the value the authentication
            // note above asks for.
            this.StartReceiveEventControl(false);
        }
        /// <summary>
        /// Stop receiving events
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The controller is stopped first, then each handler attached in
            // StartReceiveEventControl is detached.
            m_Main.StopReceiveEventControl();
            // A new delegate for the same instance and method compares equal to the one added
            // earlier, so -= removes one matching subscription; if none is attached, nothing
            // changes.
            m_Main.EventAuthenticate -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            m_Main.EventNotifyFunctionLimitation -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.NotifyFunctionLimitationEventHandler(this.OnEventNotifyFunctionLimitation);
            m_Main.EventConnect -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.ConnectEventHandler(this.OnEventConnect);
            m_Main.EventDisconnect -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.DisconnectEventHandler(this.OnEventDisconnect);
            m_Main.EventJobStatus -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.JobStatusEventHandler(this.OnEventJobStatus);
            m_Main.EventStartJob -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.StartJobEventHandler(this.OnEventStartPrintJob);
            m_Main.EventNotifyCloseScreen -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.CloseScreenEventHandler(this.OnEventCloseScreen);
            m_Main.EventConfirmStartJob -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.ConfirmStartJobEventHandler(this.OnEventConfirmStartJob);
            m_Main.EventGetData -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.GetDataEventHandler(this.OnEventGetData);
            m_Main.EventGetScreen -= new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.GetScreenEventHandler(this.OnEventGetScreen);

        }
        #endregion
        #region Event procecssing
        /// <summary>
        /// Handles the device authenticate request: it converts the request, lets the SDK-side
        /// handler fill eG.Response, then converts that back into e.Response. Any failure inside
        /// the try becomes an application-error NACK.
        /// </summary>
        private void OnEventAuthenticate(object sender, EVN_MainControl.DevExtAuthenticateEventArgs e)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //check event
            AuthenticateEventArgs eG = new AuthenticateEventArgs();
            // These copies run before the try block. If Request or its FunctionVersion is null,
            // the exception reaches the controller instead of becoming a NACK reply.
            eG.IPAddress = e.IPAddress;
            eG.FunctionVersion = new FunctionVersion();
            eG.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eG.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eG.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eG.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The converter builds the SDK-side request from the device message. An exception
                // here skips the application call, and the catch below answers with a NACK.
                eG.Request = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // This resolves to the overload taking SDK AuthenticateEventArgs, not this private
                // handler, because the argument type differs; the answer is expected in
                // eG.Response afterwards.
                this.OnEventAuthenticate(this, eG);

                // The application's answer is converted into the device reply; the normalisation
                // on the next line then touches only NACK results.
                e.Response = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.EventAuthenticateParameter.ToResMessage(eG.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A fresh reply replaces anything partly built. Only the exception message is
                // logged, and the reply carries a fixed detail text naming this event.
                e.Response = new DevRes.DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //set body
                e.Response.FunctionVersion =  m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handles the device connect request by copying fields by hand instead of calling a
        /// converter. Unlike the other handlers, it writes no trace entry on entry.
        /// </summary>
        private void OnEventConnect(object sender, EVN_MainControl.DevExtConnectEventArgs e)
        {
            //check event
            ConnectEventArgs eG = new ConnectEventArgs();
            eG.IPAddress = e.IPAddress;
            eG.FunctionVersion = new FunctionVersion();
            eG.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eG.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eG.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eG.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // ApplicationRegistration and DeviceInformation are copied only when the device
                // sent them, so the SDK request leaves those sections null otherwise; Langcode is
                // always copied.
                eG.Request = new ReqConnect();
                if (e.Request.ApplicationRegistration != null)
                {
                    eG.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    eG.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    eG.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    eG.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    eG.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    eG.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                eG.Request.Langcode = e.Request.Langcode;
                
                // Raises the SDK connect event; the application's answer is read from eG.Response
                // straight after.
                this.OnEventConnect(this, eG);

                // When the application leaves Response null, the reply holds the standard
                // application-error NACK.
                if(eG.Response != null) 
                {
                    // Builds the device reply section by section. A null Result or Session in the
                    // application's answer leaves the matching reply section null, and ErrorInfo
                    // is copied only when present.
                    e.Response = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtConnectNS.DevResExtConnect();
                    if (eG.Response.Result != null)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eG.Response.Result.ResultInfo;
                        if (eG.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eG.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eG.Response.Result.ErrorInfo.Description;
                        }
                    }
                    if (eG.Response.Session != null)
                    {
                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = eG.Response.Session.ID;
                    }
                    // Runs after the copy, so a NACK's error code is set to "1" on the reply
                    // object, not on the application's answer.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    e.Response = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // A null eG.Response produces the same fixed application-error NACK that other
                    // handlers use for exceptions.
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (Exception ex)
            {
                // Unlike the other request handlers, this catch builds the NACK by hand and puts
                // the exception message, source, declaring type and method name into the
                // description; it writes no log entry.
                e.Response = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.ResultNS.Result();
                e.Response.Result.ResultInfo = "2";//Nack
                e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.ResultNS.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                e.Response.Result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                        ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                //set body
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handles the device disconnect report. There is no reply to build, so the handler only
        /// copies the optional ApplicationRegistration node, DeviceInformation and Session, then
        /// raises the SDK event.
        /// </summary>
        private void OnEventDisconnect(object sender, EVN_MainControl.DevExtDisconnectEventArgs e)
        {
            DisconnectEventArgs eG = new DisconnectEventArgs();
            eG.IPAddress = e.IPAddress;
            eG.FunctionVersion = new FunctionVersion();
            eG.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eG.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eG.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eG.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                eG.Report = new RPT_DisconnectSDKNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    eG.Report.ApplicationRegistration = new RPT_DisconnectSDKNS.ApplicationRegistration();
                    eG.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    eG.Report.DeviceInformation = new RPT_DisconnectSDKNS.DeviceInformation();
                    eG.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    eG.Report.Session = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS.Session();
                    eG.Report.Session.ID = e.Report.Session.ID;
                }
                // Any exception from the conversion or the application is caught and logged, so it
                // never reaches the controller.
                this.OnEventDisconnect(this, eG);
            }
            catch (Exception ex)
            {
                // The log text uses the same fields as the connect handler's NACK description:
                // message, source, declaring type and method name.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                              ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Handles the device job-status report with the same pattern as disconnect, except that a
        /// converter builds the SDK report; failures are logged and nothing is returned.
        /// </summary>
        private void OnEventJobStatus(object sender, EVN_MainControl.DevExtJobStatusEventArgs e)
        {
            JobStatusEventArgs eG = new JobStatusEventArgs();
            eG.IPAddress = e.IPAddress;
            eG.FunctionVersion = new FunctionVersion();
            eG.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eG.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eG.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eG.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                eG.Report = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
              
                this.OnEventJobStatus(this, eG);
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                              ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        /// <summary>
        /// Handles the function-limitation request with the converter pattern used by authenticate:
        /// convert, raise the SDK event, convert eG.Response back, then normalise the NACK code.
        /// </summary>
        private void OnEventNotifyFunctionLimitation(object sender, EVN_MainControl.DevExtNotifyFunctionLimitationEventArgs e)
        {
            NotifyFunctionLimitationEventArgs eG = new NotifyFunctionLimitationEventArgs();
            eG.IPAddress = e.IPAddress;
            eG.FunctionVersion = new FunctionVersion();
            eG.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eG.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eG.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eG.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                eG.Request = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.EventNotifyFunctionLimitationParameter.ToReqSdkIF(e.Request);

                this.OnEventNotifyFunctionLimitation(this, eG);

                e.Response = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.EventNotifyFunctionLimitationParameter.ToResMessage(eG.Response);
                // For example, an application answer with ResultInfo "2" and code "7" leaves this
                // line with code "1".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyFunctionLimitation Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on success and after the catch alike, so the reply always carries the
                // device-side configured function version rather than the one in the request.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handles the device start-job request and raises it to the application as a print-job
        /// event.
        /// </summary>
        private void OnEventStartPrintJob(object sender, EVN_MainControl.DevExtStartJobEventArgs e)
        {
            StartPrintJobEventArgs eG = new StartPrintJobEventArgs();
            eG.IPAddress = e.IPAddress;
            eG.FunctionVersion = new FunctionVersion();
            eG.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eG.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eG.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eG.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eG.Request = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.EventStartPrintJobParameter.ToReqSdkIF(e.Request);
                // The file stream is assigned directly from the device request after conversion,
                // so the application reads the stream object the device message holds.
                eG.Request.FileStream = e.Request.FileStream;

                this.OnEventStartPrintJob(this, eG);
                // When the application leaves Response null, the reply holds the standard
                // application-error NACK.
                if (eG.Response != null){
                    // Unlike connect, only Result is copied into the start-job reply; the reply
                    // has no session section to fill.
                    e.Response = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    if (eG.Response.Result != null)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eG.Response.Result.ResultInfo;
                        if (eG.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eG.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eG.Response.Result.ErrorInfo.Description;
                        }
                    }
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    e.Response = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    // A null eG.Response and an exception both produce the fixed detail text
                    // naming StartJob; only the exception case is logged.
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (Exception ex)
            {
                e.Response = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handles the device close-screen notification as a report: it converts, raises the SDK
        /// event, and logs any exception without replying.
        /// </summary>
        private void OnEventNotifyCloseScreen(object sender, EVN_MainControl.DevExtNotifyCloseScreenEventArgs e)
        {
            NotifyCloseScreenEventArgs eG = new NotifyCloseScreenEventArgs();
            eG.IPAddress = e.IPAddress;
            eG.FunctionVersion = new FunctionVersion();
            eG.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eG.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eG.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eG.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                eG.Report = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                this.OnEventNotifyCloseScreen(this, eG);
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                              ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Handles the device close-screen request with the converter pattern: the reply comes from
        /// eG.Response, and failures become the fixed application-error NACK.
        /// </summary>
        private void OnEventCloseScreen(object sender, EVN_MainControl.DevExtCloseScreenEventArgs e)
        {
            CloseScreenEventArgs eG = new CloseScreenEventArgs();
            eG.IPAddress = e.IPAddress;
            eG.FunctionVersion = new FunctionVersion();
            eG.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eG.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eG.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eG.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                eG.Request = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                this.OnEventCloseScreen(this, eG);

                e.Response = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.EventCloseScreenParameter.ToResMessage(eG.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handles the device confirm-start-job request with the same convert, raise, convert-back
        /// and normalise sequence as authenticate.
        /// </summary>
        private void OnEventConfirmStartJob(object sender, EVN_MainControl.DevExtConfirmStartJobEventArgs e)
        {
            ConfirmStartJobEventArgs eG = new ConfirmStartJobEventArgs();
            eG.IPAddress = e.IPAddress;
            eG.FunctionVersion = new FunctionVersion();
            eG.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eG.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eG.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eG.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                eG.Request = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                this.OnEventConfirmStartJob(this, eG);

                e.Response = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.EventConfirmStartJobParameter.ToResMessage(eG.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handles the device get-data request with the converter pattern. Its catch and finally
        /// follow the same rules as the other request handlers.
        /// </summary>
        private void OnEventGetData(object sender, EVN_MainControl.DevExtGetDataEventArgs e)
        {
            GetDataEventArgs eG = new GetDataEventArgs();
            eG.IPAddress = e.IPAddress;
            eG.FunctionVersion = new FunctionVersion();
            eG.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eG.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eG.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eG.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                eG.Request = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                this.OnEventGetData(this, eG);

                e.Response = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.EventGetDataParameter.ToResMessage(eG.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Handles the device get-screen request; the converted reply's NACK code is normalised,
        /// and the function version is stamped in the finally block.
        /// </summary>
        private void OnEventGetScreen(object sender, EVN_MainControl.DevExtGetScreenEventArgs e)
        {
            GetScreenEventArgs eG = new GetScreenEventArgs();
            eG.IPAddress = e.IPAddress;
            eG.FunctionVersion = new FunctionVersion();
            eG.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eG.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eG.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eG.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                eG.Request = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                this.OnEventGetScreen(this, eG);

                e.Response = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert.EventGetScreenParameter.ToResMessage(eG.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        
        #endregion Event procecssing

        #region private method

        /// <summary>
        /// Builds a new NACK result each call: ResultInfo "2", error code "1", and a fixed
        /// description followed by the caller's detail text.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.ResultNS.Result result = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.ResultNS.Result();
            result.ResultInfo = "2";//Nack
            result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // For the GetData case, the description ends with the fixed prefix, then "[Detail]"
            // and a backslash, then "Internal exception.", a backslash and ":GetData Event".
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Convert the error code from application rule to SDK rule
        /// </summary>
        /// <param name="result">Response from AP</param>
        /// <returns>error code for SDK rule converted</returns>
        protected DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.ResultNS.Result CheckNackResultByApplication(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.Common.ResultNS.Result result)
        {
            // Only a result that is non-null, marked "2" and has ErrorInfo is changed; a null
            // result, another ResultInfo or a NACK without ErrorInfo passes through untouched.
            if (result != null && result.ResultInfo == "2" && result.ErrorInfo != null)//Nack,
            {
                // The application's own code is overwritten in place. For example, ResultInfo "2"
                // with code "5" returns the same object with code "1".
                result.ErrorInfo.Code = "1";
            }
            return result;
        }

        #endregion private method

        #region <Property>

        /// <summary>
        /// Reports the function version configured in the controller's communication settings.
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // Each get builds a new object from the four fields, so changes a caller makes to
                // it do not reach the controller's settings.
                FunctionVersion function = new FunctionVersion();
                function.ApplicationType=m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                function.Major=m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                function.Minor=m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                function.Special=m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return function;
            }
        }
        #endregion
    }
}
