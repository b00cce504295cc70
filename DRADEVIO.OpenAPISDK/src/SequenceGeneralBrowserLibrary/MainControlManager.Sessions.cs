/*
 * Exposes public entry points for polling control, per-session data access, session confirmation
 * handling and sending print data to a raw port. Each public method first writes a "Call <name>
 * Method" trace to m_MFPLogInfo. It then checks state and arguments and delegates to
 * m_SequenceManager, m_SessionManager, m_JobManager or a JobManager built for a given address.
 * Each rejected argument or state is logged with SDKTrace.Fatal before its exception is thrown.
 * Exceptions from the delegate calls in the polling and raw-send methods are converted by
 * SDKLibraryExceptionHelper into an SDKLibraryException, logged at Fatal and rethrown. The session
 * methods return null, false or nothing when m_SessionManager is null instead of throwing.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using System.Collections;
using System.IO;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary;

using CRCommon = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common;

using SRSession = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptSessionNS;
using SRAlert = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptAlertNS;
using SRDisconnect = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptDisconnectNS;
using SRConnectInfo = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptConnectInfoNS;
using SRJobPrint = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobPrintNS;
using SRJobConvert = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobConvertNS;
using SRPrintFinish = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptPrintFinishNS;
using SRPrintPosition = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptPrintPositionNS;
using SRFunc = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptFuncNS;
using SRAuth = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptAuthNS;
using SRHold = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptHoldNS;
using SRFail = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptFailNS;
using SRStapleStatus = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptStapleStatusNS;

using ReqCreateArge = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCreateNS;
using ReqDisconnectArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqDisconnectNS;
using ReqConnectArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using ReqHoldingStateArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqHoldingStateNS;
using ReqConfirmArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using ReqGetReportArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetReportNS;
using ReqCancelJobArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCancelJobNS;
using ReqShowSettingsArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqShowSettingsNS;
using ReqImageLogTransmitArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqImageLogTransmitNS;
using ReqImageLogCancelArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqImageLogCancelNS;
using ReqEPrintLoginArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqEPrintLoginNS;
using ReqEPrintLogoutArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqEPrintLogoutNS;
using ReqGetRegisteredUserNameArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetRegisteredUserNameNS;
using ReqGetRegisteredUserInfoArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetRegisteredUserInfoNS;
using ReqGetVendorOptionArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetVendorOptionNS;
using ReqUsercodeLoginArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqUsercodeLoginNS;
using ReqUsercodeLogoutArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqUsercodeLogoutNS;
using ReqStartStopPolingArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartStopPollingNS;
using ReqGetHoldJobArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetHoldJobNS;
using ReqStartPrintJobArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartPrintJobNS;
using ReqRemoteOperationArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqRemoteOperationNS;
using ReqRegisterRoamingUserArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqRegisterRoamingUserNS;

using Res = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResultStatusNS;
using ResConfirmArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using ResGetReportArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetReportNS;
using ResGetRegisteredUserNameArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetRegisteredUserNameNS;
using ResGetRegisteredUserInfoArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetRegisteredUserInfoNS;
using ResGetVendorOptionArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetVendorOptionNS;
using ResGetHoldJobArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetHoldJobNS;
using ResStartPrintJobArg = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;

using Stat = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;

using RptScanStart = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptScanStartNS;
using RptScanResult = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptScanResultNS;
using RptScanFinish = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptScanFinishNS;
using RptScanStop = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptScanStopNS;
using ReqScanDownload = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqScanDownloadNS;
using ReqScanCallbackCommand = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqScanCallbackCommandNS;
using ResStartScanJob = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartScanJobNS;
using ReqGetScanJobList = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScanJobListNS;
using RptScanFileReceive = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptScanFileReceiveNS;
using ReqScanFileReceive = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqScanFileReceiveNS;
using ResScanFileReceive = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResScanFileReceiveNS;
using ReqGetScanCallBackCommand = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScanCallBackCommandNS;
using ResGetScanCallBackCommand = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetScanCallBackCommandNS;

using ReqDeleteUser = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqDeleteUserNS;
using ResDeleteUser = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResDeleteUserNS;
using ReqFormCanceling = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqFormCancelingNS;
using ResFormCanceling = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResFormCancelingNS;

using ReqSettingsValue = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSettingsValueNS;
using ResSettingsValue = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResSettingsValueNS;
using ReqGetEddMojiIndexList = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetEddMojiIndexListNS;
using ResGetEddMojiIndexList = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetEddMojiIndexListNS;
using ReqGetEddDestList = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetEddDestListNS;
using ResGetEddDestList = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetEddDestListNS;

using ReqCopyFaxService = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCopyFaxServiceNS;
using ResCopyFaxService = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCopyFaxServiceNS;
using ReqUserBoxService = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqUserBoxServiceNS;
using ResUserBoxService = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResUserBoxServiceNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary
{
    public partial class MainControlManager : IDisposable
    {
        #region Public Method
        /// <summary>
        /// Change polling status.
        /// </summary>
        /// <param name="inputData">Arg  Definition : <see cref="ReqStartStopPolingArg.ReqStartStopPolling">ReqStartStopPolling </see>
        /// <para>Process Status Obtainment: <see cref="StartStopPolling"/></para>
        /// <para>When use "AnyDevice", use ProcessCompleteListListener thread to inform process end. </para>
        /// </param>
        /// <exception cref="SDKLibraryInvalidOperationException">
        /// <list type="bullet">
        /// <item>If "InitDeviceCommunicationSetting" is not called. </item>
        /// <item>If use method when AnyDevice.</item>
        /// </list>
        /// </exception>
        /// <exception cref="SDKLibraryArgumentNullException">
        /// <list type="bullet">
        /// <item>Parameter "inputData" is null.</item>
        /// </list>
        /// </exception>
        /// <exception cref="SDKLibraryException">
        /// <list type="bullet">
        /// <item>Other Error.</item>
        /// </list>
        /// </exception>
        /// <returns>
        /// <see cref="IF.StatusInfoNS.StatusInfo">The process is normal exit if "status" is "1") </see>
        /// </returns>
        public Stat.StatusInfo StartStopPolling(ReqStartStopPolingArg.ReqStartStopPolling inputData)
        {
            // MethodBase.GetCurrentMethod().Name gives the running method's name through
            // reflection, so this trace reads "Call StartStopPolling Method"; every public method
            // here opens with the same line.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // One variable serves both state checks below, so each branch builds, logs and throws
            // the same exception type with a different message constant.
            SDKLibraryInvalidOperationException exceptionInvalidOperation = null;

            // The any-device check runs before the initialization check, so an instance set to the
            // any-device marker that was never initialized reports
            // CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE. String.Equals(string) is an ordinal,
            // case-sensitive comparison, so only the exact marker text matches.
            if (AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                exceptionInvalidOperation = new SDKLibraryInvalidOperationException(CANNOT_BE_USE_METHOD_WHEN_ANY_DEVICE);
                // The message is written to the trace before the throw, so the log keeps the
                // reason even if the caller catches and ignores the exception.
                SDKTrace.Fatal(exceptionInvalidOperation.Message, m_MFPLogInfo);
                throw exceptionInvalidOperation;
            }

            if (m_SequenceManager == null)
            {
                // The doc comment ties a null m_SequenceManager to InitDeviceCommunicationSetting
                // not having been called, and the message constant reports that condition.
                exceptionInvalidOperation = new SDKLibraryInvalidOperationException(INIT_DEVICE_COMMUNICATION_SETTING_NOT_CALL);
                SDKTrace.Fatal(exceptionInvalidOperation.Message, m_MFPLogInfo);
                throw exceptionInvalidOperation;
            }

            // The request is checked only after the state checks. A null inputData on m_StartPrintJobHandler
            // uninitialized or any-device instance reports the state error first.
            if (inputData == null)
            {
                SDKLibraryArgumentNullException exceptionNull = new SDKLibraryArgumentNullException("inputData");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            // The request is serialized for the trace only after the null check. This line is
            // outside the try block, so a failure while serializing reaches the caller
            // unconverted.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);

            try
            {
                // The sequence manager does the work. Its StatusInfo is traced as XML and returned
                // unchanged, and per the doc comment a "status" of "1" marks a normal exit.
                Stat.StatusInfo outputData = m_SequenceManager.StartStopPolling(inputData);
                SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                return outputData;
            }
            catch (Exception exception)
            {
                // Any exception from the sequence manager or from tracing the result, including
                // one that is already an SDK exception, passes through the helper. The caller
                // therefore only sees the SDKLibraryException it produces, logged once more here
                // at Fatal.
                SDKLibraryException exceptionSDK = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(exceptionSDK.Message, m_MFPLogInfo);
                throw exceptionSDK;
            }
        }

        /// <summary>
        /// Get session data.
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        /// <returns>Session data, or null if no session manager exists.</returns>
        public Hashtable GetSessionData(string sessionID)
        {
            // The session methods share one pattern: trace the call, return a neutral result when
            // there is no session manager, reject a null ID, then forward to m_SessionManager.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // This check comes before the ID check, so GetSessionData(null) returns null rather
            // than throwing when no session manager exists.
            if (m_SessionManager == null)
            {
                return null;
            }

            if (sessionID == null)
            {
                // The exception is named after the parameter, "sessionID", which callers can use
                // to tell which argument was rejected.
                SDKLibraryArgumentNullException exceptionNull = new SDKLibraryArgumentNullException("sessionID");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            // The result comes straight from the session manager. Callers must handle whatever it
            // returns for m_StartPrintJobHandler unknown ID.
            return m_SessionManager.GetSessionInfoData(sessionID);
        }

        /// <summary>
        /// Change session data.
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        /// <param name="sessionData">Session data</param>
        /// <returns>true if changed.</returns>
        public bool ChangeSessionData(string sessionID, Hashtable sessionData)
        {
            // A false result can mean either that no session manager exists or that the manager
            // reported no change; the caller cannot tell these apart from the return value.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (m_SessionManager == null)
            {
                return false;
            }

            // Only sessionID is checked. sessionData, including null, is passed to the manager as
            // given.
            if (sessionID == null)
            {
                SDKLibraryArgumentNullException exceptionNull = new SDKLibraryArgumentNullException("sessionID");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            // The manager's bool is returned directly, so what counts as a change is decided by
            // ChangeSessionInfoData.
            return m_SessionManager.ChangeSessionInfoData(sessionID, sessionData);
        }

        /// <summary>
        /// Check whether the session exists.
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        /// <returns>true if the session exists.</returns>
        public bool IsAlive(string sessionID)
        {
            // Like the other session methods, this treats a missing session manager as a normal
            // state and not as a setup error.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A missing session manager is reported as "session does not exist", not as m_StartPrintJobHandler error.
            if (m_SessionManager == null)
            {
                return false;
            }

            // The null check comes after the manager check, so IsAlive(null) returns false without
            // throwing when no manager exists.
            if (sessionID == null)
            {
                SDKLibraryArgumentNullException exceptionNull = new SDKLibraryArgumentNullException("sessionID");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            // Existence is decided by the manager's Exists; no state is read or cached in this
            // class.
            return m_SessionManager.Exists(sessionID);
        }

        /// <summary>
        /// Delete session.
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        public void DeleteSession(string sessionID)
        {
            // DeleteSession returns nothing, so callers get no sign of whether a session was
            // actually removed or whether a manager existed.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (m_SessionManager == null)
            {
                return;
            }

            // A null ID is rejected only when a manager exists; otherwise the call has already
            // returned quietly.
            if (sessionID == null)
            {
                SDKLibraryArgumentNullException exceptionNull = new SDKLibraryArgumentNullException("sessionID");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            // This calls the manager's Remove, while DeleteSessionData calls
            // RemoveSessionInfoData; the two public methods map to those two manager operations.
            m_SessionManager.Remove(sessionID);
        }

        /// <summary>
        /// Delete session data.
        /// </summary>
        /// <param name="sessionID">Session ID</param>
        public void DeleteSessionData(string sessionID)
        {
            // Same guard order as DeleteSession: no manager means a silent return, and a null ID
            // throws only when a manager exists.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            if (m_SessionManager == null)
            {
                return;
            }

            if (sessionID == null)
            {
                SDKLibraryArgumentNullException exceptionNull = new SDKLibraryArgumentNullException("sessionID");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            // RemoveSessionInfoData is the manager operation behind this method; its result, if
            // any, is not passed back to the caller.
            m_SessionManager.RemoveSessionInfoData(sessionID);
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Confirm the session; report a disconnect if confirmation fails.
        /// </summary>
        private bool OnEventSessionConfirm(object sender, SessionConrirmEventArgs e)
        {
            // This handler returns its verdict to whoever raised the session-confirm event. It
            // returns true only when the confirm request succeeds, and it raises a disconnect
            // report on every other path it handles.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Starting at false means any path that does not reach the success branch yields
            // false.
            bool isConfirmed = false;
            // The confirm request carries only the event's session ID and the fixed Item value
            // "2".
            ReqConfirmArg.ReqConfirm request = new ReqConfirmArg.ReqConfirm();
            // The response object exists before the call because Confirm takes it by ref and may
            // replace or fill it.
            ResConfirmArg.ResConfirm response = new ResConfirmArg.ResConfirm();
            request.Session = new CRCommon.SessionNS.Session();
            request.Session.ID = e.SessionID;
            request.Item = "2";

            try
            {
                // Only a TotalStatus of exactly "1" counts as confirmed. Any other string, for
                // example "0" or an empty string, leads to the disconnect path below.
                Stat.StatusInfo status = Confirm(request, ref response);
                if (status.TotalStatus == "1")
                {
                    isConfirmed = true;
                }
                else
                {
                    isConfirmed = false;
                }
            }
            catch (SDKLibraryException)
            {
                isConfirmed = false;
            }

            // The disconnect report is raised only when confirmation did not succeed. It is
            // skipped when no handler is attached to m_DisconnectHandler.
            if (!isConfirmed)
            {
                if (m_DisconnectHandler != null)
                {
                    // The disconnect report is built fresh for each failure and carries just the
                    // session ID from the confirm event.
                    DisconnectEventArgs disconnectArgs = new DisconnectEventArgs();
                    disconnectArgs.Report = new SRDisconnect.RptDisconnect();
                    disconnectArgs.Report.Session = new CRCommon.SessionNS.Session();
                    disconnectArgs.Report.Session.ID = e.SessionID;
                    // The handler runs synchronously on the calling thread with this manager as
                    // sender, before false is returned to the event raiser.
                    m_DisconnectHandler.Invoke(this, disconnectArgs);
                }
            }

            return isConfirmed;
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Send a print file to the raw port.
        /// </summary>
        public Res.ResultStatus SendToRaw(string fileName, ResStartPrintJobArg.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port)
        {
            // This overload passes a null option list to the seven-argument overload, which does
            // all argument checks. The (int[])null cast states which overload is meant.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            try
            {
                Res.ResultStatus outputData = SendToRaw(fileName, fileType, fileStream, PJL, AppNode, port, (int[])null);
                return outputData;
            }
            catch (Exception exception)
            {
                // Errors from the inner overload have already been logged there, so a failure is
                // traced at Fatal twice: once inside and once here after conversion.
                SDKLibraryException exceptionSDK = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(exceptionSDK.Message, m_MFPLogInfo);
                throw exceptionSDK;
            }
        }

        /// <summary>
        /// Send a print file to the raw port of the specified address.
        /// </summary>
        public Res.ResultStatus SendToRaw(string fileName, ResStartPrintJobArg.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, string address, int port)
        {
            // Delegates to the address overload with a null option list. The address is forwarded
            // unchecked, and a JobManager for it is created inside that overload.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            try
            {
                Res.ResultStatus outputData = SendToRaw(fileName, fileType, fileStream, PJL, AppNode, address, port, (int[])null);
                return outputData;
            }
            catch (Exception exception)
            {
                // As in the port-only wrapper, an error logged by the inner overload is logged
                // again here after passing through the helper.
                SDKLibraryException exceptionSDK = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(exceptionSDK.Message, m_MFPLogInfo);
                throw exceptionSDK;
            }
        }

        /// <summary>
        /// Send a print file to the raw port with optional parameters.
        /// </summary>
        public Res.ResultStatus SendToRaw(string fileName, ResStartPrintJobArg.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // Arguments are checked in a fixed order (fileName, fileType, fileStream, PJL,
            // AppNode, port, anyParameterList), and the first failure is the one thrown. For
            // example, a null fileName with an out-of-range port reports fileName.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // One variable holds each null-argument exception in turn; each branch throws right
            // after logging, so it is never reused after a throw.
            SDKLibraryArgumentNullException exceptionNull;
            if (fileName == null)
            {
                exceptionNull = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            SDKLibraryArgumentOutOfRangeException exceptionRange;
            // Only the Undefine member is rejected here. Any other PrintFileTypes value, including
            // one cast from an integer, passes to the job manager.
            if (fileType == ResStartPrintJobArg.PrintFileTypes.Undefine)
            {
                exceptionRange = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(exceptionRange.Message, m_MFPLogInfo);
                throw exceptionRange;
            }

            if (fileStream == null)
            {
                exceptionNull = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            if (PJL == null)
            {
                exceptionNull = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            // AppNode must be non-null, but m_StartPrintJobHandler empty string is accepted.
            if (AppNode == null)
            {
                exceptionNull = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            // The port must lie in 0 through 65535, the TCP port range. For example, 65535 and 0
            // pass, while 65536 or -1 throw.
            if (port < 0 || port > 65535)
            {
                exceptionRange = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(exceptionRange.Message, m_MFPLogInfo);
                throw exceptionRange;
            }

            // A null list is allowed and so is an empty array. Only more than three entries are
            // rejected: a list of 3 passes and a list of 4 throws.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                exceptionRange = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exceptionRange.Message, m_MFPLogInfo);
                throw exceptionRange;
            }

            try
            {
                // In this regular string literal "\\" is one backslash, so the trace reads like
                // "fileName: a.prn\fileType: ...\port: 9100" with backslashes between fields.
                string format = "fileName: {0}\\fileType: {1}\\fileStream: {2}bytes\\PJL: {3}bytes\\AppNode: {4}\\port: {5}";
                // Stream.Length throws NotSupportedException for a stream that cannot seek.
                // Because this is inside the try block, such a stream fails here as a converted
                // SDK exception before anything is sent.
                SDKTrace.Trace(string.Format(format, fileName, fileType, fileStream.Length, PJL.Length, AppNode, port), m_MFPLogInfo);

                // This overload uses the instance's own m_JobManager, unlike the address
                // overloads, which build a JobManager for the given address.
                Res.ResultStatus outputData = m_JobManager.SendToRaw(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList);
                SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                return outputData;
            }
            catch (Exception exception)
            {
                SDKLibraryException exceptionSDK = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(exceptionSDK.Message, m_MFPLogInfo);
                throw exceptionSDK;
            }
        }

        /// <summary>
        /// Send a print file to the raw port with optional parameters through a proxy.
        /// </summary>
        public Res.ResultStatus SendToRaw(string fileName, ResStartPrintJobArg.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // Runs the same checks as the non-proxy overload with an option list. The proxy
            // address, port, user name and password are not checked here and go to the job manager
            // as given.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDKLibraryArgumentNullException exceptionNull;
            if (fileName == null)
            {
                exceptionNull = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            SDKLibraryArgumentOutOfRangeException exceptionRange;
            if (fileType == ResStartPrintJobArg.PrintFileTypes.Undefine)
            {
                exceptionRange = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(exceptionRange.Message, m_MFPLogInfo);
                throw exceptionRange;
            }

            if (fileStream == null)
            {
                exceptionNull = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            if (PJL == null)
            {
                exceptionNull = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            if (AppNode == null)
            {
                exceptionNull = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            // The proxy port gets no range check here, only the target port does.
            if (port < 0 || port > 65535)
            {
                exceptionRange = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(exceptionRange.Message, m_MFPLogInfo);
                throw exceptionRange;
            }

            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                exceptionRange = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exceptionRange.Message, m_MFPLogInfo);
                throw exceptionRange;
            }

            try
            {
                string format = "fileName: {0}\\fileType: {1}\\fileStream: {2}bytes\\PJL: {3}bytes\\AppNode: {4}\\port: {5}";
                // The trace records the file details and target port only; none of the proxy
                // values, including the password, are written to the log.
                SDKTrace.Trace(string.Format(format, fileName, fileType, fileStream.Length, PJL.Length, AppNode, port), m_MFPLogInfo);

                // Every argument, proxy values included, is forwarded to the matching job manager
                // overload of m_JobManager.
                Res.ResultStatus outputData = m_JobManager.SendToRaw(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                return outputData;
            }
            catch (Exception exception)
            {
                SDKLibraryException exceptionSDK = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(exceptionSDK.Message, m_MFPLogInfo);
                throw exceptionSDK;
            }
        }

        /// <summary>
        /// Send a print file to the raw port through a proxy.
        /// </summary>
        public Res.ResultStatus SendToRaw(string fileName, ResStartPrintJobArg.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // This proxy overload has no option list, so its checks end at the port range.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDKLibraryArgumentNullException exceptionNull;
            if (fileName == null)
            {
                exceptionNull = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            SDKLibraryArgumentOutOfRangeException exceptionRange;
            if (fileType == ResStartPrintJobArg.PrintFileTypes.Undefine)
            {
                exceptionRange = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(exceptionRange.Message, m_MFPLogInfo);
                throw exceptionRange;
            }

            if (fileStream == null)
            {
                exceptionNull = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            if (PJL == null)
            {
                exceptionNull = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            if (AppNode == null)
            {
                exceptionNull = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            if (port < 0 || port > 65535)
            {
                exceptionRange = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(exceptionRange.Message, m_MFPLogInfo);
                throw exceptionRange;
            }

            try
            {
                string format = "fileName: {0}\\fileType: {1}\\fileStream: {2}bytes\\PJL: {3}bytes\\AppNode: {4}\\port: {5}";
                // As in the other proxy overload, the proxy settings and credentials stay out of
                // the trace.
                SDKTrace.Trace(string.Format(format, fileName, fileType, fileStream.Length, PJL.Length, AppNode, port), m_MFPLogInfo);

                // Calls the job manager's proxy overload without m_StartPrintJobHandler optional parameter list.
                Res.ResultStatus outputData = m_JobManager.SendToRaw(fileName, fileType, fileStream, PJL, AppNode, port, proxyAddress, proxyPort, proxyUserName, proxyPassword);
                SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                return outputData;
            }
            catch (Exception exception)
            {
                SDKLibraryException exceptionSDK = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(exceptionSDK.Message, m_MFPLogInfo);
                throw exceptionSDK;
            }
        }

        /// <summary>
        /// Send a print file to the raw port of the specified address with optional parameters.
        /// </summary>
        public Res.ResultStatus SendToRaw(string fileName, ResStartPrintJobArg.PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, string address, int port, int[] anyParameterList)
        {
            // Runs the same argument checks as the port-only option-list overload, but sends
            // through a job manager created for the address argument.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            SDKLibraryArgumentNullException exceptionNull;
            if (fileName == null)
            {
                exceptionNull = new SDKLibraryArgumentNullException("fileName");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            SDKLibraryArgumentOutOfRangeException exceptionRange;
            if (fileType == ResStartPrintJobArg.PrintFileTypes.Undefine)
            {
                exceptionRange = new SDKLibraryArgumentOutOfRangeException("fileType");
                SDKTrace.Fatal(exceptionRange.Message, m_MFPLogInfo);
                throw exceptionRange;
            }

            if (fileStream == null)
            {
                exceptionNull = new SDKLibraryArgumentNullException("fileStream");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            if (PJL == null)
            {
                exceptionNull = new SDKLibraryArgumentNullException("PJL");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            if (AppNode == null)
            {
                exceptionNull = new SDKLibraryArgumentNullException("AppNode");
                SDKTrace.Fatal(exceptionNull.Message, m_MFPLogInfo);
                throw exceptionNull;
            }

            if (port < 0 || port > 65535)
            {
                exceptionRange = new SDKLibraryArgumentOutOfRangeException("port");
                SDKTrace.Fatal(exceptionRange.Message, m_MFPLogInfo);
                throw exceptionRange;
            }

            // The same limit of at most three entries applies, and null is allowed.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                exceptionRange = new SDKLibraryArgumentOutOfRangeException("anyParameterList");
                SDKTrace.Fatal(exceptionRange.Message, m_MFPLogInfo);
                throw exceptionRange;
            }

            // The job manager is a local created per call. It is not stored in m_JobManager, so
            // each call to this overload builds its own.
            JobManager jobManager = null;
            try
            {
                // address is not validated here. Creating the job manager is inside the try, so
                // any failure it raises is converted to m_StartPrintJobHandler SDK exception like the send itself.
                jobManager = CreateJobManager(address);
                // Unlike the other raw-send overloads, this one writes no trace line with file
                // name, sizes and port before sending; only the result is traced.
                Res.ResultStatus outputData = jobManager.SendToRaw(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList);
                SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                return outputData;
            }
            catch (Exception exception)
            {
                // Errors from creating the job manager and from the send are converted, logged and
                // rethrown the same way, so callers see a single SDKLibraryException path.
                SDKLibraryException exceptionSDK = SDKLibraryExceptionHelper.GetSDKLibraryException(exception);
                SDKTrace.Fatal(exceptionSDK.Message, m_MFPLogInfo);
                throw exceptionSDK;
            }
        }
        #endregion
    }
}
