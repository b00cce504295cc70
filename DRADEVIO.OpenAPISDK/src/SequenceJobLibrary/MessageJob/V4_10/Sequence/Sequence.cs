/*
 * Declares the handler delegates for connection events and for job-log status notifications.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageJob4_10Library;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_10.Sequence
{
    using StatusInfo_IF = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS;
    using DeviceLogin_IF = IF.Common.DeviceLoginSettingNS;
    using SequenceJobLibrary.MessageJob.V4_10.Convert;

    /// <summary>
    /// Implements the SequenceManager operations for this message layer and keeps at most one held
    /// session key at a time.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// These are messages for the SDKLibraryInvalidOperationException thrown by the private
        /// Login when a login setting is missing. Its checks run in the same order as these
        /// constants are declared.
        /// </summary>
        private const string NOT_SET_DEVICE_LOGIN_SETTING = "DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_OPERATOR_INFO = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_NAME = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_USER_PASSWORD = "DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.";
        private const string NOT_SET_DEVICE_LOCK = "DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.";

        /// <summary>
        /// The message-layer controller that sends every request. Its DeviceCommunicationSetting
        /// supplies the FunctionVersion, which is read again on each call.
        /// </summary>
        private MessageJob4_10Library.MainControlManager m_Main;
        /// <summary>
        /// The login request, filled once by the constructor and reused for every login. It stays
        /// null when no login setting was given, which makes any login attempt throw.
        /// </summary>
        private MessageJob4_10Library.IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;
        /// <summary>
        /// The key of the session held by the public Login. An empty string means no session is
        /// held, and IsLogin depends on that.
        /// </summary>
        private string m_Authkey;

        /// <summary>
        /// Puts the device lock and the operator credentials from the SDK setting into the reusable
        /// login request. A null setting or a null OperatorInfo leaves that part unset; nothing
        /// fails here, and the private Login reports the gap when a login is first needed.
        /// </summary>
        public Sequence(MessageJob4_10Library.MainControlManager mainControlManager, SequenceJobLibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting deviceLoginSetting)
        {
            m_Main = mainControlManager;
            m_Authkey = string.Empty;
            if (deviceLoginSetting == null)
            {
                return;
            }
            m_AppReqExtLogin = new MessageJob4_10Library.IF.AppReqExtLoginNS.AppReqExtLogin();
            m_AppReqExtLogin.DeviceLock = deviceLoginSetting.DeviceLock;
            if (deviceLoginSetting.OperatorInfo != null)
            {
                m_AppReqExtLogin.OperatorInfo = new MessageJob4_10Library.IF.AppReqExtLoginNS.OperatorInfo();
                m_AppReqExtLogin.OperatorInfo.UserName = deviceLoginSetting.OperatorInfo.UserName;
                m_AppReqExtLogin.OperatorInfo.UserPassword = deviceLoginSetting.OperatorInfo.UserPassword;
            }
        }

        /// <summary>
        /// Sends a device-info request, which needs no auth key. TotalStatus starts at "1", and
        /// AddErrorInfo overwrites it only with a status other than "1". deviceInfo is replaced
        /// only when the status is still "1", so on failure the caller's object is left as it was
        /// passed.
        /// </summary>
        public override StatusInfo_IF.StatusInfo GetDeviceInfo(ref SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            MessageJob4_10Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqExtGetDeviceInfo = new MessageJob4_10Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            reqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageJob4_10Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resExtGetDeviceInfo = new MessageJob4_10Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            StatusInfo_IF.StatusInfo statusInfo = new StatusInfo_IF.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqExtGetDeviceInfo, ref resExtGetDeviceInfo), ref statusInfo);
            if (statusInfo.TotalStatus.Equals("1"))
            {
                deviceInfo = DeviceInfoParameter.ToResSdkIF(resExtGetDeviceInfo);
            }
            return statusInfo;
        }

        /// <summary>
        /// Works like GetDeviceInfo, but builds the request from reqConfirm through
        /// ConfirmParameter. resConfirm is set only when the returned status is "1".
        /// </summary>
        public override StatusInfo_IF.StatusInfo Confirm(SequenceJobLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref SequenceJobLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            MessageJob4_10Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqExtConfirm = ConfirmParameter.ToReqMessage(reqConfirm);
            reqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MessageJob4_10Library.IF.AppResExtConfirmNS.AppResExtConfirm resExtConfirm = new MessageJob4_10Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            StatusInfo_IF.StatusInfo statusInfo = new StatusInfo_IF.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtConfirm(reqExtConfirm, ref resExtConfirm), ref statusInfo);
            if (statusInfo.TotalStatus.Equals("1"))
            {
                resConfirm = ConfirmParameter.ToResSdkIF(resExtConfirm);
            }
            return statusInfo;
        }

        /// <summary>
        /// With a held session, this uses m_Authkey and leaves the session open; otherwise it logs
        /// in for this one call. If that login fails, authKey stays null and the request is
        /// skipped. The Logout in the finally block then returns null, which AddErrorInfo ignores.
        /// </summary>
        public override StatusInfo_IF.StatusInfo CreateLogFile(SequenceJobLibrary.IF.ReqCreateLogFileNS.ReqCreateLogFile reqCreateLogFile)
        {
            StatusInfo_IF.StatusInfo statusInfo = new StatusInfo_IF.StatusInfo();
            statusInfo.TotalStatus = "1";

            // Holds the session key while a session login is held, so the request carries it and
            // the finally block sends no logout.
            string authKey = IsLogin ? m_Authkey : null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    MessageJob4_10Library.IF.AppReqExtCreateLogFileNS.AppReqExtCreateLogFile reqCreateLogFile_V4_10 = CreateLogFileParameter.ToReqMessage(reqCreateLogFile);
                    reqCreateLogFile_V4_10.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqCreateLogFile_V4_10.OperatorInfo = new MessageJob4_10Library.IF.AppReqExtCreateLogFileNS.OperatorInfo();
                    reqCreateLogFile_V4_10.OperatorInfo.AuthKey = authKey;
                    MessageJob4_10Library.IF.AppResExtCreateLogFileNS.AppResExtCreateLogFile resCreateLogFile_V4_10 = new MessageJob4_10Library.IF.AppResExtCreateLogFileNS.AppResExtCreateLogFile();
                    AddErrorInfo(m_Main.AppReqExtCreateLogFile(reqCreateLogFile_V4_10, ref resCreateLogFile_V4_10), ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                // IsLogin is read again here; nothing in this method changes m_Authkey, so it
                // matches the check at the start, and a held session is never logged out.
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// Follows the same login-if-needed pattern as CreateLogFile. resGetLogFile is filled
        /// through GetLogFileParameter only when both the login, if one was made, and the request
        /// report "1".
        /// </summary>
        public override StatusInfo_IF.StatusInfo GetLogFile(SequenceJobLibrary.IF.ReqGetLogFileNS.ReqGetLogFile reqGetLogFile, ref SequenceJobLibrary.IF.ResGetLogFileNS.ResGetLogFile resGetLogFile)
        {
            StatusInfo_IF.StatusInfo statusInfo = new StatusInfo_IF.StatusInfo();
            statusInfo.TotalStatus = "1";
            string authKey = IsLogin ? m_Authkey : null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    MessageJob4_10Library.IF.AppReqExtGetLogFileNS.AppReqExtGetLogFile reqGetLogFile_V4_10 = GetLogFileParameter.ToReqMessage(reqGetLogFile);
                    reqGetLogFile_V4_10.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqGetLogFile_V4_10.OperatorInfo = new MessageJob4_10Library.IF.AppReqExtGetLogFileNS.OperatorInfo();
                    reqGetLogFile_V4_10.OperatorInfo.AuthKey = authKey;
                    MessageJob4_10Library.IF.AppResExtGetLogFileNS.AppResExtGetLogFile resCreateLogFile_V4_10 = new MessageJob4_10Library.IF.AppResExtGetLogFileNS.AppResExtGetLogFile();
                    AddErrorInfo(m_Main.AppReqExtGetLogFile(reqGetLogFile_V4_10, ref resCreateLogFile_V4_10), ref statusInfo);
                    if (statusInfo.TotalStatus.Equals("1"))
                    {
                        resGetLogFile = GetLogFileParameter.ToResSdkIF(resCreateLogFile_V4_10);
                    }
                }
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// Follows the same login-if-needed pattern as CreateLogFile; only the status is passed
        /// back to the caller.
        /// </summary>
        public override StatusInfo_IF.StatusInfo NotifyGetLogFile(SequenceJobLibrary.IF.ReqNotifyGetLogFileNS.ReqNotifyGetLogFile reqNotifyGetLogFile)
        {
            StatusInfo_IF.StatusInfo statusInfo = new StatusInfo_IF.StatusInfo();
            statusInfo.TotalStatus = "1";
            string authKey = IsLogin ? m_Authkey : null;
            try
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Login(ref authKey), ref statusInfo);
                }
                if (statusInfo.TotalStatus.Equals("1"))
                {
                    MessageJob4_10Library.IF.AppReqExtNotifyGetLogFileNS.AppReqExtNotifyGetLogFile reqNotifyGetLogFile_V4_10 = NotifyGetLogFileParameter.ToReqMessage(reqNotifyGetLogFile);
                    reqNotifyGetLogFile_V4_10.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    reqNotifyGetLogFile_V4_10.OperatorInfo = new MessageJob4_10Library.IF.AppReqExtNotifyGetLogFileNS.OperatorInfo();
                    reqNotifyGetLogFile_V4_10.OperatorInfo.AuthKey = authKey;
                    MessageJob4_10Library.IF.AppResExtNotifyGetLogFileNS.AppResExtNotifyGetLogFile resNotifyGetLogFile_V4_10 = new MessageJob4_10Library.IF.AppResExtNotifyGetLogFileNS.AppResExtNotifyGetLogFile();
                    AddErrorInfo(m_Main.AppReqExtNotifyGetLogFile(reqNotifyGetLogFile_V4_10, ref resNotifyGetLogFile_V4_10), ref statusInfo);
                }
                return statusInfo;
            }
            finally
            {
                if (!IsLogin)
                {
                    AddErrorInfo(Logout(authKey), ref statusInfo);
                }
            }
        }

        /// <summary>
        /// True while a key from the public Login is held, that is, while m_Authkey is not empty.
        /// </summary>
        public override bool IsLogin
        {
            get
            {
                if (!m_Authkey.Equals(string.Empty))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// Starts a held session. Any existing session is logged out first; if that logout reports
        /// "2", the method returns at once and keeps the old key. Otherwise the key is cleared and
        /// the private Login writes the new key straight into m_Authkey, only on "1", so a failed
        /// login leaves IsLogin false.
        /// </summary>
        public override StatusInfo_IF.StatusInfo Login()
        {
            StatusInfo_IF.StatusInfo statusInfo = new StatusInfo_IF.StatusInfo();
            statusInfo.TotalStatus = "1";
            if (IsLogin)
            {
                AddErrorInfo(Logout(m_Authkey), ref statusInfo);
                if (statusInfo.TotalStatus == "2")
                {
                    return statusInfo;
                }
                m_Authkey = string.Empty;
            }
            AddErrorInfo(Login(ref m_Authkey), ref statusInfo);
            return statusInfo;
        }

        /// <summary>
        /// Ends the held session. With no session held, it reports success without sending
        /// anything. The key is cleared only when the logout reports "1", so after a failure
        /// IsLogin stays true and the logout can be tried again.
        /// </summary>
        public override StatusInfo_IF.StatusInfo Logout()
        {
            StatusInfo_IF.StatusInfo statusInfo = new StatusInfo_IF.StatusInfo();
            statusInfo.TotalStatus = "1";
            if (!IsLogin)
            {
                statusInfo.TotalStatus = "1";
                return statusInfo;
            }
            AddErrorInfo(Logout(m_Authkey), ref statusInfo);
            if(statusInfo.TotalStatus == "1")
            {
                m_Authkey = string.Empty;
            }
            return statusInfo;
        }

        /// <summary>
        /// Checks the stored login request, throwing at the first missing part, then sends it.
        /// authKey is written only when the status is "1"; on any other status the caller's value
        /// stays as it was, for example null in the log-file methods.
        /// </summary>
        private MessageJob4_10Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            if (m_AppReqExtLogin == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOGIN_SETTING);
            }

            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_OPERATOR_INFO);
            }

            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_NAME);
            }

            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_USER_PASSWORD);
            }

            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new SDKLibraryInvalidOperationException(NOT_SET_DEVICE_LOCK);
            }

            // This is set on every login, so a FunctionVersion changed in the setting after
            // construction is still used.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageJob4_10Library.IF.AppResExtLoginNS.AppResExtLogin resExtLogin = new MessageJob4_10Library.IF.AppResExtLoginNS.AppResExtLogin();
            MessageJob4_10Library.IF.StatusInfoNS.StatusInfo returnValue = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref resExtLogin);
            if (returnValue.TotalStatus == "1")
            {
                authKey = resExtLogin.OperatorInfo.AuthKey;
            }
            return returnValue;
        }

        /// <summary>
        /// Sends a logout for the given key. A null key means no login was made, and the null
        /// returned is skipped by AddErrorInfo, so callers can pass the key from a failed login
        /// unchecked.
        /// </summary>
        private MessageJob4_10Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            if (authKey == null)
            {
                return null;
            }

            MessageJob4_10Library.IF.AppReqExtLogoutNS.AppReqExtLogout reqExtLogout = new MessageJob4_10Library.IF.AppReqExtLogoutNS.AppReqExtLogout();
            MessageJob4_10Library.IF.AppResExtLogoutNS.AppResExtLogout resExtLogout = new MessageJob4_10Library.IF.AppResExtLogoutNS.AppResExtLogout();
            reqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            reqExtLogout.OperatorInfo = new MessageJob4_10Library.IF.AppReqExtLogoutNS.OperatorInfo();
            reqExtLogout.OperatorInfo.AuthKey = authKey;
            return m_Main.AppReqExtLogout(reqExtLogout, ref resExtLogout);
        }

        /// <summary>
        /// Merges a message-layer status into the sequence status. Any failing status changes
        /// TotalStatus; error entries are added only when an error list is present.
        /// Entries that CopyValue cannot copy are dropped.
        /// </summary>
        private void AddErrorInfo(MessageJob4_10Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo_IF.StatusInfo sequenceStatusInfo)
        {
            if (messageStatusInfo != null)
            {
                // A "1" status is skipped, so a later success never hides an earlier failure. For
                // example, in CreateLogFile a failed request followed by a successful logout still
                // ends with the request's status.
                if (messageStatusInfo.TotalStatus != "1")
                {
                    sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                    if (messageStatusInfo.ErrorInfoList != null)
                    {
                        if (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                        {
                            // The list is created only when the message status carries a
                            // StatusErrorInfo collection; without one, the list may stay null even
                            // though TotalStatus shows a failure.
                            if (sequenceStatusInfo.ErrorInfoList == null)
                            {
                                sequenceStatusInfo.ErrorInfoList = new StatusInfo_IF.ErrorInfoList();
                            }
                            foreach (MessageJob4_10Library.IF.StatusInfoNS.StatusErrorInfo messageStatusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                            {
                                object source = messageStatusErrorInfo;
                                object statusErrorInfo = new StatusInfo_IF.StatusErrorInfo();
                                // CopyValue fills a fresh SDK entry from the message entry, and
                                // that entry is cloned before it is added.
                                if (new CopyValue().AToB(source, ref statusErrorInfo))
                                {
                                    StatusInfo_IF.StatusErrorInfo clone = ((StatusInfo_IF.StatusErrorInfo)statusErrorInfo).Clone();
                                    sequenceStatusInfo.ErrorInfoList.Add(clone);
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
