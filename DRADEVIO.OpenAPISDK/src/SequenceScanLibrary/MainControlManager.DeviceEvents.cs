using System;
using System.Collections.Generic;
using System.Linq;
using DRADEVIO.OpenAPISDK.CommonLibrary.Start;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary.Validation;

using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResDisconnectNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqDisconnectNS;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// Main. 
    /// </summary>
    public partial class MainControlManager :IDisposable
    {
        #region OnEvents
        /// <summary>
        /// GetControlData event source. 
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Request&Response packet.</param>
        protected virtual void OnEventGetControlData(Object sender, GetControlDataEventArgs e)
        {
            // Every request handler here runs the same order: session check, then handler check,
            // then the application call. Each failure answers with its own NACK code: 131 for no
            // session, 130 for no handler, 1 for no response and 129 for an exception.
            SDKTrace.Trace("Call " +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // If the data request receiving was detected, it will output as an event argument.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            // try-catch - No exceptions from user layer! - closure: In case of escaping exceptions from the user layer.
            try
            {
                // Does SessionID exist? 
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    // Timestamp update 
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    // Create a response packet.
                    e.Response = new ResGetControlData();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "A session is not established to the application\\: GetControlData Event", "131");
                    // Trace output. 
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    // This return still runs the finally below, so the NACK response built here is
                    // traced like a normal reply.
                    return;
                }
                // Is the handler registered?
                if (av == null)
                {
                    // Create a response packet.
                    e.Response = new ResGetControlData();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "The event handler is not registered\\: GetControlData Event", "130");
                    // Trace output. 
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    // The session was already touched above, so a request that fails here still
                    // refreshes the session timestamp.
                    return;
                }
                // Raise an event to the Application layer.
                av(this, e);
                // Is Application Response null? 
                if (e.Response == null)
                {
                    // Create a response packet.
                    e.Response = new ResGetControlData();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "There was no response data from the application\\: GetControlData Event", "1");
                    // Trace output. 
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    // The application may leave e.Response null, so the SDK builds the reply
                    // itself so that the device always gets an answer.
                    return;
                }
            }
            catch (System.Exception ex)
            {
                // Create a response packet.
                e.Response = new ResGetControlData();
                // Create error information.
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception.\\:GetControlData Event", "129");
                // Only the exception message is traced; the application's partial response, if
                // any, is replaced by this NACK.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // If the data response sent, it will output as an event argument.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Connect event source. 
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Request&Response packet.</param>
        protected virtual void OnEventConnect(Object sender, ConnectEventArgs e)
        {
            // Connect is the only request handler without a session check, because this is where
            // sessions are created and registered.
            SDKTrace.Trace("Call " +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // If the data request receiving was detected, it will output as an event argument.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            // Define the request packet Session ID.
            string sid = "";

            // try-catch - No exceptions from user layer! - closure: In case of escaping exceptions from the user layer.
            try
            {
                // Is the handler registered?
                if (aw == null)
                {
                    // Create a response packet.
                    e.Response = new ResConnect();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "The event handler is not registered\\: Connect Event", "130");
                    // Trace output. 
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    // Returning here leaves sid empty, so nothing is added to the session list.
                    return;
                }

                // Automatically assign Session ID on the sdk side flag (2012.12.8 add)
                if (m_Configuration.DeviceCommunicationSetting.SessionSetting != null)
                {
                    // When a SessionSetting exists, the SDK assigns an ID only if
                    // AutoNumberSetting is on. Otherwise the request keeps the Session the device
                    // sent, and sid stays empty.
                    if (m_Configuration.DeviceCommunicationSetting.SessionSetting.AutoNumberSetting)
                    {
                        // A new Session object replaces whatever the device sent, so the handler
                        // only ever sees the SDK-numbered ID.
                        e.Request.Session = new Session();
                        sid = m_SessionManager.CreateSessionID();
                        e.Request.Session.ID = sid; // sdk sid set
                    }
                }
                else
                {
                    // With no SessionSetting at all, the SDK always numbers the session itself.
                    e.Request.Session = new Session();
                    sid = m_SessionManager.CreateSessionID();
                    e.Request.Session.ID = sid; // sdk sid set
                }

                // The inner try exists so that its finally clears sid from the duplicate list on
                // every path after numbering, including the NACK returns and exceptions.
                try
                {

                    // Trace output.
                    SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

                    // Raise an event to the Application layer.
                    aw(this, e);
                    // Is Application Response null? 
                    if (e.Response == null)
                    {
                        // Create a response packet.
                        e.Response = new ResConnect();
                        // Create error information.
                        e.Response.Result = GetNackResultByApplicationError(
                            "There was no response data from the application\\: Connect Event", "1");
                        // Trace output. 
                        SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                        // No session is registered for an empty response; the inner finally still
                        // runs before the outer one.
                        return;
                    }

                    // If the data response sent, it will output as an event argument.
                    SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);

                    // Is Application Response OK? 
                    if (e.Response.Result != null && e.Response.Result.ResultInfo == "1")
                    {
                        // Create a packet in the response SessionID is not set, if you specify via SDK side.
                        if (e.Response.Session != null)
                        {
                            // An empty ID from the application means "use the SDK's ID": the
                            // response gets a fresh Session carrying sid.
                            if (string.IsNullOrEmpty(e.Response.Session.ID))
                            {
                                // A new Session object is assigned rather than the ID being set on
                                // the application's object.
                                e.Response.Session = new Session();
                                e.Response.Session.ID = sid;
                            }
                            else
                            {
                                // A non-empty ID from the application wins over the SDK-generated
                                // one. That ID is what gets registered and what later requests
                                // must carry.
                                sid = e.Response.Session.ID;
                            }
                        }
                        else
                        {
                            // Create a response packet.
                            e.Response = new ResConnect();
                            // Create error information.
                            e.Response.Result = GetNackResultByApplicationError(
                                "There was no Session ID from the application\\: Connect Event", "131");
                            // Trace output. 
                            SDKTrace.Fatal("There was no Session ID from the application\\: ", m_MFPLogInfo);
                            // An OK result with no Session node is turned into a NACK with code
                            // 131, and nothing is registered.
                            return;
                        }
                        // SessionIDをSessionIDリストへ登録する
                        m_SessionManager.Add(sid, e.Request.ApplicationRegistration.No, e.Response.SessionInfoData);
                    }
                }
                finally
                {
                    // セッション重複リストからは排除する
                    m_SessionManager.RemoveFromDuplicateSessionList(sid.ToString());
                }
            }
            catch (System.Exception ex)
            {
                // Create a response packet.
                e.Response = new ResConnect();
                // Create error information.
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception.\\:Connect Event", "129");
                // Any failure here, including from session registration, replaces the
                // application's response with a NACK with code 129.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // If the data response sent, it will output as an event argument.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Disconnect event source. 
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Request&Response packet.</param>
        protected virtual void OnEventDisconnect(Object sender, DisconnectEventArgs e)
        {
            // Disconnect is a report, not a request: nothing is sent back. The outcome is only
            // recorded in traceDist and traced in the finally.
            SDKTrace.Trace("Call " +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // If the notification receiving was detected, it will output as an event argument.
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            // Variable that describes the destination of the tracing.
            string traceDist = null;

            // try-catch - No exceptions from user layer! - closure: In case of escaping exceptions from the user layer.
            try
            {
                // Is the handler registered?
                if (ax == null)
                {
                    // A missing handler is only traced. The session stays registered because the
                    // removal below is skipped.
                    traceDist = "The event handler is not registered\\: ";
                    return;
                }

                // If the data notification receiving was detected, it will output as an event argument.
                SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

                // Raise an event to the Application layer.
                ax(this, e);

                // Remove conection keeping information. (2012.8.17 add)
                if (this.m_SessionManager!=null && e.Report.Session.ID != null)
                {//セッション管理が有効で、かつ 情報ノード=切断通知の値が nullでないければ
                    // The application handler runs before removal, so the session is still
                    // registered while the handler runs. The Exists check lets an unknown or
                    // already-removed ID pass silently.
                    if(this.m_SessionManager.Exists(e.Report.Session.ID))
                    {
                        // Once the session is removed, later requests carrying this ID get the
                        // NACK with code 131.
                        m_SessionManager.Remove(e.Report.Session.ID);
                    }
                }

                // Trace output.
                traceDist = ACCEPT_REPORT_NORMALLY;
            }
            catch (System.Exception ex)
            {
                // The backslashes mark line breaks in the traced text, as they do in the NACK
                // descriptions.
                string ErrorMsg = "Application exception occurred:" +
                                  "\\Message: {0}" +
                                  "\\Source : {1}" +
                                  "\\Type   : {2}" +
                                  "\\Name   : {3}";
                traceDist = string.Format(ErrorMsg, ex.Message, ex.Source,
                      ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // One trace line per report, holding either the normal-acceptance text, the
                // missing-handler text or the exception details.
                SDKTrace.Trace(traceDist, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// GetApplicationConfiguration event source. 
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Request&Response packet.</param>
        protected virtual void OnEventGetApplicationConfiguration(Object sender, GetApplicationConfigurationEventArgs e)
        {
            // Same order and NACK codes as the GetControlData handler.
            SDKTrace.Trace("Call " +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // If the data request receiving was detected, it will output as an event argument.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            // try-catch - No exceptions from user layer! - closure: In case of escaping exceptions from the user layer.
            try
            {
                // Does SessionID exist? 
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    // Timestamp update 
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    // Create a response packet.
                    e.Response = new ResGetApplicationConfiguration();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "A session is not established to the application\\: GetApplicationConfiguration Event", "131");
                    // Trace output. 
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    // This return still runs the finally below, so the NACK response built here is
                    // traced like a normal reply.
                    return;
                }
                // Is the handler registered?
                if (ay == null)
                {
                    // Create a response packet.
                    e.Response = new ResGetApplicationConfiguration();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "The event handler is not registered\\: GetApplicationConfiguration Event", "130");
                    // Trace output. 
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    // The session was already touched, even though this request is refused.
                    return;
                }
                // Raise an event to the Application layer.
                ay(this, e);
                // Is Application Response null? 
                if (e.Response == null)
                {
                    // Create a response packet.
                    e.Response = new ResGetApplicationConfiguration();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "There was no response data from the application\\: GetApplicationConfiguration Event", "1");
                    // Trace output. 
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    // The SDK supplies the reply when the application gives none.
                    return;
                }
            }
            catch (System.Exception ex)
            {
                // Create a response packet.
                e.Response = new ResGetApplicationConfiguration();
                // Create error information.
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception.\\:GetApplicationConfiguration Event", "129");
                // Any application response is discarded in favour of this NACK.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // If the data response sent, it will output as an event argument.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// JobStatus event source. 
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Request&Notification packet.</param>
        protected virtual void OnEventJobStatus(Object sender, JobStatusEventArgs e)
        {
            // JobStatus is a report, so it has no session check and sends no reply. Only the
            // outcome is traced.
            SDKTrace.Trace("Call " +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // If the notification receiving was detected, it will output as an event argument.
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            // Variable that describes the destination of the tracing.
            string traceDist = null;

            // try-catch - No exceptions from user layer! - closure: In case of escaping exceptions from the user layer.
            try
            {
                // Is the handler registered?
                if (az == null)
                {
                    // With no handler, the report is dropped with a trace and nothing else
                    // happens.
                    traceDist = "The event handler is not registered\\: ";
                    return;
                }
                // Raise an event to the Application layer.
                az(this, e);

                // Trace output.
                traceDist = ACCEPT_REPORT_NORMALLY;
            }
            catch (System.Exception ex)
            {
                // The backslashes mark line breaks in the traced text, as they do in the NACK
                // descriptions.
                string ErrorMsg = "Application exception occurred:" +
                                  "\\Message: {0}" +
                                  "\\Source : {1}" +
                                  "\\Type   : {2}" +
                                  "\\Name   : {3}";
                // The exception is swallowed after tracing, so a failing application handler never
                // reaches the caller.
                traceDist = string.Format(ErrorMsg, ex.Message, ex.Source,
                      ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // One trace line per report, holding either the normal-acceptance text, the
                // missing-handler text or the exception details.
                SDKTrace.Trace(traceDist, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// ConfirmSetting event source. 
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Request&Response packet.</param>
        protected virtual void OnEventConfirmSetting(Object sender, ConfirmSettingEventArgs e)
        {
            // Same order and NACK codes as the GetControlData handler.
            SDKTrace.Trace("Call " +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // If the data request receiving was detected, it will output as an event argument.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            // try-catch - No exceptions from user layer! - closure: In case of escaping exceptions from the user layer.
            try
            {
                // Does SessionID exist? 
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    // Timestamp update 
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    // Create a response packet.
                    e.Response = new ResConfirmSetting();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "A session is not established to the application\\: ConfirmSetting Event", "131");
                    // Trace output. 
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    // This return still runs the finally below, so the NACK response built here is
                    // traced like a normal reply.
                    return;
                }
                // Is the handler registered?
                if (ba == null)
                {
                    // Create a response packet.
                    e.Response = new ResConfirmSetting();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "The event handler is not registered\\: ConfirmSetting Event", "130");
                    // Trace output. 
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    // The session timestamp was already refreshed before this NACK.
                    return;
                }
                // Raise an event to the Application layer.
                ba(this, e);
                // Is Application Response null? 
                if (e.Response == null)
                {
                    // Create a response packet.
                    e.Response = new ResConfirmSetting();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "There was no response data from the application\\: ConfirmSetting Event", "1");
                    // Trace output. 
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    // The SDK supplies the reply when the application gives none.
                    return;
                }
            }
            catch (System.Exception ex)
            {
                // Create a response packet.
                e.Response = new ResConfirmSetting();
                // Create error information.
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception.\\:ConfirmSetting Event", "129");
                // Any application response is discarded in favour of this NACK.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // If the data response sent, it will output as an event argument.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// CloseScreen event source. 
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Request&Response packet.</param>
        protected virtual void OnEventCloseScreen(Object sender, CloseScreenEventArgs e)
        {
            // Same order and NACK codes as the GetControlData handler.
            SDKTrace.Trace("Call " +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // If the data request receiving was detected, it will output as an event argument.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            // try-catch - No exceptions from user layer! - closure: In case of escaping exceptions from the user layer.
            try
            {
                // Does SessionID exist? 
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    // Timestamp update 
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    // Create a response packet.
                    e.Response = new ResCloseScreen();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "A session is not established to the application\\: CloseScreen Event", "131");
                    // Trace output. 
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    // This return still runs the finally below, so the NACK response built here is
                    // traced like a normal reply.
                    return;
                }
                // Is the handler registered?
                if (bc == null)
                {
                    // Create a response packet.
                    e.Response = new ResCloseScreen();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "The event handler is not registered\\: CloseScreen Event", "130");
                    // Trace output. 
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    // The session timestamp was already refreshed before this NACK.
                    return;
                }
                // Raise an event to the Application layer.
                bc(this, e);
                // Is Application Response null? 
                if (e.Response == null)
                {
                    // Create a response packet.
                    e.Response = new ResCloseScreen();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "There was no response data from the application\\: CloseScreen Event", "1");
                    // Trace output. 
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    // The SDK supplies the reply when the application gives none.
                    return;
                }
            }
            catch (System.Exception ex)
            {
                // Create a response packet.
                e.Response = new ResCloseScreen();
                // Create error information.
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception.\\:CloseScreen Event", "129");
                // Any application response is discarded in favour of this NACK.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // If the data response sent, it will output as an event argument.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// ConfirmStartJob event source. 
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Request&Response packet.</param>
        protected virtual void OnEventConfirmStartJob(Object sender, ConfirmStartJobEventArgs e)
        {
            // Same order and NACK codes as the GetControlData handler.
            SDKTrace.Trace("Call " +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // If the data request receiving was detected, it will output as an event argument.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            // try-catch - No exceptions from user layer! - closure: In case of escaping exceptions from the user layer.
            try
            {
                // Does SessionID exist? 
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    // Timestamp update 
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    // Create a response packet.
                    e.Response = new ResConfirmStartJob();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "A session is not established to the application\\: ConfirmStartJob Event", "131");
                    // Trace output. 
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    // This return still runs the finally below, so the NACK response built here is
                    // traced like a normal reply.
                    return;
                }
                // Is the handler registered?
                if (bb == null)
                {
                    // Create a response packet.
                    e.Response = new ResConfirmStartJob();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "The event handler is not registered\\: ConfirmStartJob Event", "130");
                    // Trace output. 
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    // The session timestamp was already refreshed before this NACK.
                    return;
                }
                // Raise an event to the Application layer.
                bb(this, e);
                // Is Application Response null? 
                if (e.Response == null)
                {
                    // Create a response packet.
                    e.Response = new ResConfirmStartJob();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "There was no response data from the application\\: ConfirmStartJob Event", "1");
                    // Trace output. 
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    // The SDK supplies the reply when the application gives none.
                    return;
                }
            }
            catch (System.Exception ex)
            {
                // Create a response packet.
                e.Response = new ResConfirmStartJob();
                // Create error information.
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception.\\:ConfirmStartJob Event", "129");
                // Any application response is discarded in favour of this NACK.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // If the data response sent, it will output as an event argument.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// NotifyCloseScreen event source. 
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Request&Notification packet.</param>
        protected virtual void OnEventNotifyCloseScreen(Object sender, NotifyCloseScreenEventArgs e)
        {
            // NotifyCloseScreen is a report, so it has no session check, sends no reply, and
            // leaves the session registered.
            SDKTrace.Trace("Call " +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // If the notification receiving was detected, it will output as an event argument.
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

            // Variable that describes the destination of the tracing.
            string traceDist = null;

            // try-catch - No exceptions from user layer! - closure: In case of escaping exceptions from the user layer.
            try
            {
                // Is the handler registered?
                if (bd == null)
                {
                    // With no handler, the report is dropped with a trace and nothing else
                    // happens.
                    traceDist = "The event handler is not registered\\: ";
                    return;
                }
                // Raise an event to the Application layer.
                bd(this, e);

                // Trace output.
                traceDist = ACCEPT_REPORT_NORMALLY;
            }
            catch (System.Exception ex)
            {
                // The backslashes mark line breaks in the traced text.
                string ErrorMsg = "Application exception occurred:" +
                                  "\\Message: {0}" +
                                  "\\Source : {1}" +
                                  "\\Type   : {2}" +
                                  "\\Name   : {3}";
                // The exception is swallowed after tracing, so a failing application handler never
                // reaches the caller.
                traceDist = string.Format(ErrorMsg, ex.Message, ex.Source,
                      ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // One trace line per report, holding either the normal-acceptance text, the
                // missing-handler text or the exception details.
                SDKTrace.Trace(traceDist, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// NotifyScreenData event source. 
        /// </summary>
        /// <param name="sender">Event Sender.</param>
        /// <param name="e">Request&Response packet.</param>
        protected virtual void OnEventNotifyScreenData(Object sender, NotifyScreenDataEventArgs e)
        {
            // Although named Notify, this is a request with a reply. It follows the same order and
            // NACK codes as the GetControlData handler.
            SDKTrace.Trace("Call " +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // If the data request receiving was detected, it will output as an event argument.
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);

            // try-catch - No exceptions from user layer! - closure: In case of escaping exceptions from the user layer.
            try
            {
                // Does SessionID exist? 
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    // Timestamp update 
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    // Create a response packet.
                    e.Response = new ResNotifyScreenData();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "A session is not established to the application\\: NotifyScreenData Event", "131");
                    // Trace output. 
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    // This return still runs the finally below, so the NACK response built here is
                    // traced like a normal reply.
                    return;
                }
                // Is the handler registered?
                if (be == null)
                {
                    // Create a response packet.
                    e.Response = new ResNotifyScreenData();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "The event handler is not registered\\: NotifyScreenData Event", "130");
                    // Trace output. 
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    // The session timestamp was already refreshed before this NACK.
                    return;
                }
                // Raise an event to the Application layer.
                be(this, e);
                // Is Application Response null? 
                if (e.Response == null)
                {
                    // Create a response packet.
                    e.Response = new ResNotifyScreenData();
                    // Create error information.
                    e.Response.Result = GetNackResultByApplicationError(
                        "There was no response data from the application\\: NotifyScreenData Event", "1");
                    // Trace output. 
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    // The SDK supplies the reply when the application gives none.
                    return;
                }
            }
            catch (System.Exception ex)
            {
                // Create a response packet.
                e.Response = new ResNotifyScreenData();
                // Create error information.
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception.\\:NotifyScreenData Event", "129");
                // Any application response is discarded in favour of this NACK.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // If the data response sent, it will output as an event argument.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }
        #endregion

        #region protected member functions
        /// <summary>
        /// Create NACK Result node at the point of internal application error. 
        /// </summary>
        /// <param name="description"> Error description. </param>
        /// <param name="errorCode"> Error code. </param>
        /// <returns> Result node. </returns>
        private Result GetNackResultByApplicationError(string description, string errorCode)
        {
            // ResultInfo "2" marks NACK, whereas the Connect handler treats "1" as OK.
            Result AResult = new Result();
            // NACK
            AResult.ResultInfo = "2";
            // The fixed prefix is prepended to every description, so the caller passes only the
            // event-specific detail.
            AResult.ErrorInfo = new ErrorInfo();
            // Error code
            AResult.ErrorInfo.Code = errorCode;
            // message
            AResult.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            // A new Result is built on each call, so no two responses share one error node.
            return AResult;
        }
        #endregion

        #region public member functions
        /// <summary>
        /// AddressInfomation
        /// </summary>
        public AddressInfo AddressInfo
        {
            // A clone is returned so callers cannot change the held configuration; the result is
            // null when that section is unset.
            get
            {
                if (m_Configuration.AddressInfo != null)
                {
                    return m_Configuration.AddressInfo.Clone();
                }
                return null;
            }
        }


        /// <summary>
        /// The class information
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            // A clone is returned so callers cannot change the held configuration; the result is
            // null when that section is unset.
            get
            {
                if (m_Configuration.CommonLibrarySetting != null)
                {
                    return m_Configuration.CommonLibrarySetting.Clone();
                }
                return null;
            }
        }


        /// <summary>
        /// Class that holds the key value.
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // A clone is returned so callers cannot change the held configuration; the result is
            // null when that section is unset. The Connect handler reads the live copy to decide
            // on session numbering.
            get
            {
                if (m_Configuration.DeviceCommunicationSetting != null)
                {
                    return m_Configuration.DeviceCommunicationSetting.Clone();
                }
                return null;
            }
        }

        /// <summary>
        /// Device Information.
        /// </summary>
        public DeviceInfo DeviceInfo
        {
            // A clone is returned so callers cannot change the held configuration; the result is
            // null when that section is unset.
            get
            {
                if (m_Configuration.DeviceInfo != null)
                {
                    return m_Configuration.DeviceInfo.Clone();
                }
                return null;
            }
        }

        // ForceReadStateonlyライトのフラグ (2012.10.24 add CVS1、2012.11.30 変更)

        /// <summary>
        /// ForceReadStateonlyライトが接続通知受信しているかを取得する
        /// </summary>
        public bool IsStartingReceiveEvent
        {
            // This is read-only from outside; the flag is set elsewhere in the class.
            get
            {
                return this.m_IsStartingReceiveEvent;
            }
        }


        /// <summary>
        /// ReceiveFunctionVersionList
        /// </summary>
        public ReceiveFunctionVersionList ReceiveFunctionVersionList
        {
            // A clone is returned so callers cannot change the held configuration; the result is
            // null when that section is unset.
            get
            {
                if (m_Configuration.ReceiveFunctionVersionList != null)
                {
                    return m_Configuration.ReceiveFunctionVersionList.Clone();
                }
                return null;
            }
        }


        /// <summary>
        /// Releases resources.
        /// </summary>
        public void Dispose()
        {
            // (2014.03.25 add)
            // [Remarks]Clear common settings(String)
            ClearDeviceCommunicationSetting();
        }
        #endregion
    }
}
