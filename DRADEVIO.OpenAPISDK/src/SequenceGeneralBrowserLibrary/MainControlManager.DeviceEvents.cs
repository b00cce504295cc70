/*
 * Checks the arguments for building a print-data stream and passes them to the job manager. It
 * also turns device messages into calls on the handlers the application registered with
 * MainControlManager. Request events trace the request, look up its session in m_SessionManager,
 * call the matching handler and make sure a response exists, using a NACK from
 * GetNackResultByApplicationError on each failure path. Report events (Disconnect, JobStatus,
 * NotifyCloseScreen) build no response and only trace a result string. m_SessionManager is the
 * shared state: Connect adds an ID after a reply whose ResultInfo is "1", Disconnect removes it,
 * and session-checked events NACK until Connect has added it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary
{
    /// <summary>
    /// コントロール管理クラス
    /// </summary>
    public partial class MainControlManager: IDisposable
    {
        /// <summary>
        /// Creates a data stream containing print data.
        /// </summary>
        /// <param name="fileName">A file name</param>
        /// <param name="fileType">File Format</param>
        /// <param name="PJL">PJL data to be printed</param>
        /// <param name="AppNode">The name of the registered application information record of the print data</param>
        /// <param name="anyParameterList">Output to 0 = 1 page (Default), Other 1 = Set stapling position</param>
        /// <returns>PJLData</returns>
        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Logging
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method",m_MFPLogInfo);

            // Every argument is validated before the job manager is called, and each failure is
            // logged as Fatal and thrown as m_StartPrintJobHandler SDK exception, so callers see one exception family.
            if (fileName == null)
            {
                // Checks run in parameter order: fileName, fileType, PJL, AppNode, then the list.
                // When several arguments are bad, the exception names the first one in that order.
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // Only the Undefine member is rejected. Any other value reaches the job manager,
            // including an integer cast to PrintFileTypes that matches no declared member.
            if (fileType == PrintFileTypes.Undefine)
            {
                SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // The stream is only tested for null here. Its position, readability and length are
            // left to the job manager.
            if (PJL == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // An empty AppNode string passes, because only null is rejected.
            if (AppNode == null)
            {
                SDKLibraryArgumentNullException ex = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
            // A null list is allowed and is forwarded as null. This is exactly what the
            // four-argument overload sends.
            if (anyParameterList != null)
            {
                // Up to three entries are accepted, so lengths 0, 1, 2 and 3 pass, while { 0, 1,
                // 2, 3 } with Length 4 throws. The values inside the list are not range-checked
                // here.
                if (anyParameterList.Length > 3)
                {
                    SDKLibraryArgumentOutOfRangeException ex = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                    SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                    throw ex;
                }
            }

            // The argument exceptions above are thrown before this try. They therefore reach the
            // caller as the specific argument exceptions and are not converted by the helper.
            try
            {
                // Any failure from the job manager is wrapped by the helper so the caller receives
                // m_StartPrintJobHandler SDKLibraryException.
                return m_JobManager.CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList);
            }
            catch (Exception e)
            {
                // Whatever type the job manager throws, the helper turns it into an
                // SDKLibraryException, and that converted exception is the one logged and thrown.
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        /// <summary>
        /// Creates a data stream containing print data.
        /// </summary>
        /// <param name="fileName">A file name</param>
        /// <param name="fileType">File Format</param>
        /// <param name="PJL">PJL data to be printed</param>
        /// <param name="AppNode">The name of the registered application information record of the print data</param>
        /// <returns>PJLData</returns>
        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode)
        {
            // Logging
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // This overload has no checks of its own. It delegates, so the five-argument
            // overload's validation applies unchanged.
            try
            {
                // Passing null skips the list-length check, and the job manager receives null for
                // the list.
                return CreatePJLStream(fileName, fileType, PJL, AppNode, null);
            }
            catch (Exception e)
            {
                // Exceptions from the delegated call, argument exceptions included, go through the
                // helper a second time before being logged and rethrown. A single failure is
                // therefore logged as Fatal at both levels.
                SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                throw ex;
            }
        }

        #region  Protected Virtual Method

        /// <summary>
        /// Authenticateイベント処理メソッド
        /// </summary>
        /// <remarks>
        /// 本メソッドは <see cref="MainControlManager">MainControlManager</see>から<see cref="AuthenticateEventHandler">AuthenticateEventHandler</see>イベントハンドラへの通知を行います。
        /// </remarks>
        /// <param name="sender">イベント配信オブジェクト</param>
        /// <param name="e">Authenticateイベント引数</param>
        protected virtual void OnEventAuthenticate(object sender, AuthenticateEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Process seacquence for receiving Authenticate messages
            SDKTrace.Trace(e.Request.XmlSerialize(),m_MFPLogInfo);

            // The session lookup, the handler call and the null-response check share one try. An
            // exception from m_SessionManager and one from the application's handler both end in
            // the catch's reply.
            try
            {
                //Confirm Session existent
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    // A found session is touched before the handler check, so a request later
                    // answered with 130 has still touched it. Authenticate has no empty-ID
                    // exemption: an empty ID goes to Exists like any other.
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    // The request is answered with a fresh ResAuthenticate that carries only the
                    // NACK result, and the application's handler is not called.
                    e.Response = new ResAuthenticate();
                    // Result codes used consistently across these handlers: 131 means no session,
                    // 130 means no handler registered, 129 means m_StartPrintJobHandler exception was caught, and 1
                    // means the handler left Response null.
                    e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: Authenticate Event", "131");
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    return;
                }

                //Confirm EventHandler added
                if (m_AuthenticateHandler == null)
                {
                    // The session passed but no handler is attached, so the NACK is returned
                    // without calling into the application.
                    e.Response = new ResAuthenticate();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: Authenticate Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // The handler is expected to fill in e.Response. A null left behind is treated as
                // m_StartPrintJobHandler error just below, not as m_StartPrintJobHandler empty success.
                m_AuthenticateHandler(this, e);

                // Process sequence for returning Authenticate response message
                if (e.Response == null)
                {
                    e.Response = new ResAuthenticate();
                    // The substitute is created here, so on this path the finally block has a
                    // non-null response to serialize.
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: Authenticate Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception exception)
            {
                e.Response = new ResAuthenticate();
                // The exception message goes only to the log. The device gets the fixed
                // internal-exception NACK, and any partial Response the handler had set is
                // replaced.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event", "129");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // Finally runs after every return above, including the early NACK returns. Each of
                // those paths assigns e.Response first, so the reply for every outcome is traced
                // here once.
                SDKTrace.Trace(e.Response.XmlSerialize(),m_MFPLogInfo);
            }
        }

        /// <summary>
        /// GetDataイベント処理メソッド
        /// </summary>
        /// <remarks>
        /// 本メソッドは <see cref="MainControlManager">MainControlManager</see>から<see cref="GetDataEventHandler">GetDataEventHandler</see>イベントハンドラへの通知を行います。
        /// </remarks>
        /// <param name="sender">イベント配信オブジェクト</param>
        /// <param name="e">GetDataイベント引数</param>
        protected virtual void OnEventGetData(object sender, GetDataEventArgs e)
        {
            // Traced on entry, before the request is serialized and before any session rule is
            // applied.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Process seacquence for receiving GetData messages
            SDKTrace.Trace(e.Request.XmlSerialize(),m_MFPLogInfo);

            try
            {
                //Confirm Session existent
                if (e.Request.Session != null && e.Request.Session.ID == string.Empty)
                {/*do not check*/}
                else
                {
                    // Reached when the Session is null or its ID is non-empty. An empty ID skips
                    // the lookup entirely, so GetData can be served before any Connect. With a
                    // null Session, reading the ID throws and the catch answers 129.
                    if (m_SessionManager.Exists(e.Request.Session.ID))
                    {
                        // Touch happens only for a non-empty ID that is registered. Requests with
                        // an empty ID leave m_SessionManager alone.
                        m_SessionManager.Touch(e.Request.Session.ID);
                    }
                    else
                    {
                        // A non-empty ID that Connect never added gets the 131 NACK in a
                        // ResGetData, and the handler is not called.
                        e.Response = new ResGetData();
                        e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: GetData Event", "131");
                        SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                        return;
                    }
                }

                //Confirm EventHandler added
                if (m_GetDataHandler == null)
                {
                    // The handler check comes after the session step. When both the session and
                    // the handler are missing, the reply is therefore 131, not 130.
                    e.Response = new ResGetData();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetData Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // The handler gets the request with its original Session, including an empty ID,
                // and is expected to assign e.Response.
                m_GetDataHandler(this, e);

                // Process sequence for returning GetData response message
                if (e.Response == null)
                {
                    e.Response = new ResGetData();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetData Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception exception)
            {
                // Any partial response is dropped and replaced by a ResGetData whose only content
                // is the 129 result.
                e.Response = new ResGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event", "129");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // Every exit path has set e.Response by this point, so the serialized reply always
                // matches what is returned to the device.
                SDKTrace.Trace(e.Response.XmlSerialize(),m_MFPLogInfo);
            }
        }

        /// <summary>
        /// GetScreenイベント処理メソッド
        /// </summary>
        /// <remarks>
        /// 本メソッドは <see cref="MainControlManager">MainControlManager</see>から<see cref="GetScreenEventHandler">GetScreenEventHandler</see>イベントハンドラへの通知を行います。
        /// </remarks>
        /// <param name="sender">イベント配信オブジェクト</param>
        /// <param name="e">GetScreenイベント引数</param>
        protected virtual void OnEventGetScreen(object sender, GetScreenEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Process seacquence for receiving GetScreen messages
            SDKTrace.Trace(e.Request.XmlSerialize(),m_MFPLogInfo);

            try
            {
                //Confirm Session existent
                if (e.Request.Session != null && e.Request.Session.ID == string.Empty)
                {/*do not check*/}
                else
                {
                    // Same rule as GetData. For example, an ID of "" skips this lookup, while an
                    // ID that was never added by Connect is answered with 131.
                    if (m_SessionManager.Exists(e.Request.Session.ID))
                    {
                        m_SessionManager.Touch(e.Request.Session.ID);
                    }
                    else
                    {
                        // The response type matches the event so the device always receives a
                        // ResGetScreen, even for m_StartPrintJobHandler error.
                        e.Response = new ResGetScreen();
                        // The message names the GetScreen event, so the log and the NACK show
                        // which request type lacked a session.
                        e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: GetScreen Event", "131");
                        SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                        return;
                    }
                }

                //Confirm EventHandler added
                if (m_GetScreenHandler == null)
                {
                    // This check sits outside the session branch. A request with an empty session
                    // ID is therefore still refused with 130 when no handler is attached.
                    e.Response = new ResGetScreen();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: GetScreen Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // The handler runs only after the session rule and the handler check have both
                // passed.
                m_GetScreenHandler(this, e);

                // Process sequence for returning GetScreen response message
                if (e.Response == null)
                {
                    // A handler that returns without setting a response is answered with the
                    // code-1 NACK, not an empty message.
                    e.Response = new ResGetScreen();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: GetScreen Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception exception)
            {
                // Replaces whatever response the handler had set before it threw.
                e.Response = new ResGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event", "129");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // Each path above assigns a ResGetScreen before reaching here, so this trace never
                // sees a response of another type.
                SDKTrace.Trace(e.Response.XmlSerialize(),m_MFPLogInfo);
            }
        }

        /// <summary>
        /// NotifyFuntionLimitationイベント処理メソッド
        /// </summary>
        /// <remarks>
        /// 本メソッドは <see cref="MainControlManager">MainControlManager</see>から<see cref="NotifyFunctionLimitationEventHandler">NotifyFunctionLimitationEventHandler</see>イベントハンドラへの通知を行います。
        /// </remarks>
        /// <param name="sender">イベント配信オブジェクト</param>
        /// <param name="e">NotifyFuntionLimitationイベント引数</param>
        protected virtual void OnEventNotifyFunctionLimitation(object sender, NotifyFunctionLimitationEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Process seacquence for receiving NotifyFunctionLimitation messages
            SDKTrace.Trace(e.Request.XmlSerialize(),m_MFPLogInfo);

            // The try covers the session lookup, so an exception from Exists or Touch also ends in
            // the 129 reply.
            try
            {
                //Confirm Session existent
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    // Touch runs only for an ID that Exists found. An unknown ID never reaches
                    // Touch or the handler.
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    // A notice for an unknown session is refused with 131 before the application
                    // is involved.
                    e.Response = new ResNotifyFunctionLimitation();
                    e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: NotifyFuntionLimitation Event", "131");
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    return;
                }
                //Confirm EventHandler added
                if (m_NotifyFunctionLimitationHandler == null)
                {
                    // A NACK for a missing handler is built only after the session check
                    // succeeded.
                    e.Response = new ResNotifyFunctionLimitation();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: NotifyFuntionLimitation Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // Function-limitation notices require m_StartPrintJobHandler established session, unlike GetData and
                // GetScreen, which accept m_StartPrintJobHandler empty ID.
                m_NotifyFunctionLimitationHandler(this, e);

                // Process sequence for returning NotifyFunctionLimitation response message
                if (e.Response == null)
                {
                    // A missing response is replaced with the code-1 NACK, so the device always
                    // receives a ResNotifyFunctionLimitation.
                    e.Response = new ResNotifyFunctionLimitation();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: NotifyFuntionLimitation Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception exception)
            {
                // The exception detail goes to the log, while the device sees only the fixed
                // internal-exception result.
                e.Response = new ResNotifyFunctionLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyFuntionLimitation Event", "129");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // The reply is traced here on every path, including the early returns.
                SDKTrace.Trace(e.Response.XmlSerialize(),m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Connectイベント処理メソッド
        /// </summary>
        /// <remarks>
        /// 本メソッドは <see cref="MainControlManager">MainControlManager</see>から<see cref="ConnectEventHandler">ConnectEventHandler</see>イベントハンドラへの通知を行います。
        /// </remarks>
        /// <param name="sender">イベント配信オブジェクト</param>
        /// <param name="e">Connectイベント引数</param>
        protected virtual void OnEventConnect(object sender, ConnectEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Process seacquence for receiving Connect messages
            SDKTrace.Trace(e.Request.XmlSerialize(),m_MFPLogInfo);

            // Connect has no session check because it is the event that supplies one. The handler
            // check comes first instead.
            try
            {
                //Confirm EventHandler added
                if (m_ConnectHandler == null)
                {
                    // With no handler attached, no session ID is generated and nothing is added to
                    // m_SessionManager.
                    e.Response = new ResConnect();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: Connect Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // strSid stays empty unless an ID is generated below or later taken from the
                // application's response.
                string strSid = "";

                //Add Session infomation
                if (m_Configuration.DeviceCommunicationSetting.SessionSetting != null)
                {
                    //Session automatic numbering option settings exist
                    if (m_Configuration.DeviceCommunicationSetting.SessionSetting.AutoNumberSetting)
                    {
                        // A new Session object replaces whatever session the device sent. The
                        // application's handler therefore always sees m_StartPrintJobHandler SDK-generated ID when
                        // auto-numbering is on.
                        e.Request.Session = new IF.Common.SessionNS.Session();
                        // The ID is generated before the handler runs. An ID is therefore made
                        // even when the handler later rejects the connection and nothing is added.
                        strSid = m_SessionManager.CreateSessionID();
                        // This generated value is also kept in strSid, so it can be put into the
                        // response if the application leaves the ID empty.
                        e.Request.Session.ID = strSid;
                    }
                }
                else
                {
                    // Add a Session ID
                    e.Request.Session = new IF.Common.SessionNS.Session();
                    // When there is no SessionSetting, the SDK always numbers the session itself.
                    // When SessionSetting is present but AutoNumberSetting is false, the device's
                    // Session passes through unchanged and strSid stays empty.
                    strSid = m_SessionManager.CreateSessionID();
                    e.Request.Session.ID = strSid;
                }

                // The request is traced a second time, after the Session substitution, so the log
                // shows the ID the handler will see.
                SDKTrace.Trace(e.Request.XmlSerialize(),m_MFPLogInfo);
                // The handler decides the Connect result and may set its own Session in the
                // response.
                m_ConnectHandler(this, e);

                // Process sequence for returning Connect response message
                if (e.Response == null)
                {
                    // With no response from the application, no session is registered and the
                    // device gets the code-1 NACK.
                    e.Response = new ResConnect();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: Connect Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
                // Log Connect response
                SDKTrace.Trace(e.Response.XmlSerialize(),m_MFPLogInfo);

                // A session is recorded only when ResultInfo is the string "1". Any other result,
                // or a null Result, is returned to the device as the handler set it, and nothing
                // is added.
                if (e.Response.Result != null && e.Response.Result.ResultInfo == "1")
                {
                    //Session id
                    if (e.Response.Session != null)
                    {
                        //Creates a session id from the sdk side, if the application does not set a session id.
                        if (string.IsNullOrEmpty(e.Response.Session.ID))
                        {
                            // The application left the ID empty, so a new Session object carrying
                            // the SDK-side ID replaces the one the application set. For example,
                            // with auto-numbering on, strSid holds the ID generated before the
                            // handler ran.
                            e.Response.Session = new IF.Common.SessionNS.Session();
                            e.Response.Session.ID = strSid;
                        }
                        else
                        {
                            // A non-empty application ID takes precedence. It becomes the key
                            // added to m_SessionManager in place of the SDK-generated one.
                            strSid = e.Response.Session.ID;
                        }
                    }
                    else
                    {
                        // A result of "1" with no Session at all becomes a 131 NACK. The
                        // application's response is discarded and no session is added.
                        e.Response = new ResConnect();
                        e.Response.Result = GetNackResultByApplicationError("There was no Session ID from the application\\: Connect Event", "131");
                        SDKTrace.Fatal("There was no Session ID from the application\\: ", m_MFPLogInfo);
                        return;
                    }

                    // Adding the session is the last step, after the response is final. From here
                    // on, events carrying strSid pass the Exists check, with the registration
                    // number taken from the request and SessionInfoData from the response.
                    m_SessionManager.Add(strSid, e.Request.ApplicationRegistration.No, e.Response.SessionInfoData);

                }
            }
            catch (Exception exception)
            {
                // An exception anywhere in the sequence, whether from CreateSessionID, the handler
                // or Add, produces the 129 NACK.
                e.Response = new ResConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event", "129");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // On the success path the response was already traced before the session step, so
                // a successful Connect logs its response twice.
                SDKTrace.Trace(e.Response.XmlSerialize(),m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Disconnectイベント処理メソッド
        /// </summary>
        /// <remarks>
        /// 本メソッドは <see cref="MainControlManager">MainControlManager</see>から<see cref="DisconnectEventHandler">DisconnectEventHandler</see>イベントハンドラへの通知を行います。
        /// </remarks>
        /// <param name="sender">イベント配信オブジェクト</param>
        /// <param name="e">Disconnectイベント引数</param>
        protected virtual void OnEventDisconnect(object sender, DisconnectEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Process seacquence for receiving Disconnect messages
            SDKTrace.Trace(e.Report.XmlSerialize(),m_MFPLogInfo);

            // Disconnect is a report and has no response object. Its outcome is recorded only in
            // this string, which each path assigns before the finally traces it.
            string strResultLog = null;

            try
            {
                //Confirm EventHandler added
                if (m_DisconnectHandler == null)
                {
                    // Without a handler the method returns before the removal step, so the session
                    // stays in m_SessionManager.
                    strResultLog ="The event handler is not registered\\: ";
                    return;
                }

                // The report was already traced on entry, so it appears twice in the log when a
                // handler is attached.
                SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);

                // The handler runs before removal. If it throws, control goes to the catch, the
                // removal is skipped and the session stays registered.
                m_DisconnectHandler(this, e);

                //Removes Session ID.
                if (m_SessionManager != null && e.Report.Session.ID != null)
                {
                    // Exists is checked first, so an ID that was never added, or was already
                    // removed, is not passed to Remove.
                    if (m_SessionManager.Exists(e.Report.Session.ID))
                    {
                        // After this, later requests with the same ID are answered with 131 by the
                        // session-checked events.
                        m_SessionManager.Remove(e.Report.Session.ID);
                    }
                } 

                // Reached only when the handler returned normally, and this normal-acceptance text
                // is what the finally logs.
                strResultLog = ACCEPT_REPORT_NORMALLY;
            }
            catch (Exception exception)
            {
                // Handler exceptions are not rethrown. Their message, source and throwing method
                // are folded into the trace string, and the method returns normally.
                strResultLog = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", new object[] { exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name });
            }
            finally
            {
                // A single trace line records the outcome, whether that is no handler, normal
                // acceptance or the exception details.
                SDKTrace.Trace(strResultLog,m_MFPLogInfo);
            }
        }

        /// <summary>
        /// JobStatusイベント処理メソッド
        /// </summary>
        /// <remarks>
        /// 本メソッドは <see cref="MainControlManager">MainControlManager</see>から<see cref="JobStatusEventHandler">JobStatusEventHandler</see>イベントハンドラへの通知を行います。
        /// </remarks>
        /// <param name="sender">イベント配信オブジェクト</param>
        /// <param name="e">JobStatusイベント引数</param>
        protected virtual void OnEventJobStatus(object sender, JobStatusEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Process seacquence for receiving JobStatus messages
            SDKTrace.Trace(e.Report.XmlSerialize(),m_MFPLogInfo);

            // JobStatus is report-only: there is no session lookup, no Touch and no response, just
            // the handler call and a log string.
            string strResultLog = null;

            try
            {
                //Confirm EventHandler added
                if (m_JobStatusHandler == null)
                {
                    // The missing handler is logged through the finally block only; no NACK exists
                    // for a report.
                    strResultLog ="The event handler is not registered\\: ";
                    return;
                }

                // Status reports reach the application regardless of whether their session is
                // registered.
                m_JobStatusHandler(this, e);
                // Set only after the handler returns without throwing.
                strResultLog = ACCEPT_REPORT_NORMALLY;
            }
            catch (Exception exception)
            {
                // The handler's exception is absorbed here, so the device side sees no difference
                // from a normal report.
                strResultLog = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", new object[] { exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name });
            }
            finally
            {
                // This is the only output of the method, a single trace line per report.
                SDKTrace.Trace(strResultLog,m_MFPLogInfo);
            }
        }

        /// <summary>
        /// StartPrintJobイベント処理メソッド
        /// </summary>
        /// <remarks>
        /// 本メソッドは <see cref="MainControlManager">MainControlManager</see>から<see cref="StartPrintJobEventHandler">StartPrintJobEventHandler</see>イベントハンドラへの通知を行います。
        /// </remarks>
        /// <param name="sender">イベント配信オブジェクト</param>
        /// <param name="e">StartPrintJobイベント引数</param>
        protected virtual void OnEventStartPrintJob(object sender, StartPrintJobEventArgs e)
        {
            // Traced on entry; the request body is traced next, before the session check.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Process seacquence for receiving StartPrintJob messages
            SDKTrace.Trace(e.Request.XmlSerialize(),m_MFPLogInfo);

            try
            {
                //Confirm Session existent
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    // StartPrintJob needs a registered session and has no empty-ID exemption, so a
                    // print job can start only inside a session that Connect added.
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    // An unknown session is refused before the application's print handler is
                    // called.
                    e.Response = new ResStartPrintJob();
                    e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: StartJob Event", "131");
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    return;
                }

                //Confirm EventHandler added
                if (m_StartPrintJobHandler == null)
                {
                    // Checked after the session step, so the session is already touched when this
                    // NACK is sent.
                    e.Response = new ResStartPrintJob();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: StartJob Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // The handler owns the reply, and it runs only after both the session check and
                // the handler check have passed.
                m_StartPrintJobHandler(this, e);

                // Process sequence for returning StartPrintJob response message
                if (e.Response == null)
                {
                    // When the handler returns without a response, the device gets m_StartPrintJobHandler explicit
                    // NACK rather than m_StartPrintJobHandler empty message.
                    e.Response = new ResStartPrintJob();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: StartJob Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception exception)
            {
                // The exception message is logged, and the device gets a ResStartPrintJob carrying
                // the 129 result.
                e.Response = new ResStartPrintJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event", "129");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // Each path has assigned e.Response before this point, so the trace always has a
                // reply to serialize.
                SDKTrace.Trace(e.Response.XmlSerialize(),m_MFPLogInfo);
            }
        }

        /// <summary>
        /// NotifyCloseScreenイベント処理メソッド
        /// </summary>
        /// <remarks>
        /// 本メソッドは <see cref="MainControlManager">MainControlManager</see>から<see cref="NotifyCloseScreenEventHandler">NotifyCloseScreenEventHandler</see>イベントハンドラへの通知を行います。
        /// </remarks>
        /// <param name="sender">イベント配信オブジェクト</param>
        /// <param name="e">NotifyCloseScreenイベント引数</param>
        protected virtual void OnEventNotifyCloseScreen(object sender, NotifyCloseScreenEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Process seacquence for receiving NotifyCloseScreen messages
            SDKTrace.Trace(e.Report.XmlSerialize(),m_MFPLogInfo);

            // NotifyCloseScreen is report-only like JobStatus: no session check and no response,
            // only this logged outcome.
            string strResultLog = null;

            try
            {
                //Confirm EventHandler added
                if (m_NotifyCloseScreenHandler == null)
                {
                    // With no handler attached, the notice is dropped apart from this log text.
                    strResultLog ="The event handler is not registered\\: ";
                    return;
                }

                // The report is passed on even when its session is not registered in
                // m_SessionManager.
                m_NotifyCloseScreenHandler(this, e);
                // Set only when the handler returned normally.
                strResultLog = ACCEPT_REPORT_NORMALLY;
            }
            catch (Exception exception)
            {
                // The exception is turned into log text instead of being propagated to the caller.
                strResultLog = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", new object[] { exception.Message, exception.Source, exception.TargetSite.DeclaringType.FullName, exception.TargetSite.Name });
            }
            finally
            {
                // One trace line per notice records which of the three outcomes happened.
                SDKTrace.Trace(strResultLog,m_MFPLogInfo);
            }
        }

        /// <summary>
        /// CloseScreenイベント処理メソッド
        /// </summary>
        /// <remarks>
        /// 本メソッドは <see cref="MainControlManager">MainControlManager</see>から<see cref="CloseScreenEventHandler">CloseScreenEventHandler</see>イベントハンドラへの通知を行います。
        /// </remarks>
        /// <param name="sender">イベント配信オブジェクト</param>
        /// <param name="e">CloseScreenイベント引数</param>
        protected virtual void OnEventCloseScreen(object sender, CloseScreenEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Process seacquence for receiving CloseScreen messages
            SDKTrace.Trace(e.Request.XmlSerialize(),m_MFPLogInfo);

            try
            {
                //Confirm Session existent
                if (m_SessionManager.Exists(e.Request.Session.ID))
                {
                    // CloseScreen requires a registered session, like StartPrintJob, and an empty
                    // ID is looked up like any other.
                    m_SessionManager.Touch(e.Request.Session.ID);
                }
                else
                {
                    // An unknown session gets a ResCloseScreen with the 131 result, and the
                    // handler is skipped.
                    e.Response = new ResCloseScreen();
                    e.Response.Result = GetNackResultByApplicationError("A session is not established to the application\\: CloseScreen Event", "131");
                    SDKTrace.Fatal("A session is not established to the application\\: ", m_MFPLogInfo);
                    return;
                }

                //Confirm EventHandler added
                if (m_CloseScreenHandler == null)
                {
                    // The session has been touched, but without a handler the request is refused
                    // with 130.
                    e.Response = new ResCloseScreen();
                    e.Response.Result = GetNackResultByApplicationError("The event handler is not registered\\: CloseScreen Event", "130");
                    SDKTrace.Fatal("The event handler is not registered\\: ", m_MFPLogInfo);
                    return;
                }

                // The handler must set e.Response, otherwise the check below substitutes a NACK.
                m_CloseScreenHandler(this, e);

                // Process sequence for returning CloseScreen response message
                if (e.Response == null)
                {
                    // The substituted response carries only the code-1 result.
                    e.Response = new ResCloseScreen();
                    e.Response.Result = GetNackResultByApplicationError("There was no response data from the application\\: CloseScreen Event", "1");
                    SDKTrace.Fatal("There was no response data from the application\\: ", m_MFPLogInfo);
                    return;
                }
            }
            catch (Exception exception)
            {
                // Replaces any partial response with the 129 result after an exception from the
                // session manager or the handler.
                e.Response = new ResCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event", "129");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
                return;
            }
            finally
            {
                // Every return above leaves e.Response set, so the reply is always serialized to
                // the trace here.
                SDKTrace.Trace(e.Response.XmlSerialize(),m_MFPLogInfo);
            }
        }
        #endregion
    }
}
