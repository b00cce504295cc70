/*
 * Implements the version 4.0 operations on top of the message-layer MainControlManager. Each
 * public operation starts from a StatusInfo of "1", builds a message request directly or through a
 * converter, and stamps it with the function version read from the manager's
 * DeviceCommunicationSetting. It then sends the request and folds the returned status into the
 * result through AddErrorInfo. The response is converted into the ref parameter only while the
 * status is still "1". GetCounterData also brackets its request with a login, using the
 * credentials captured by the constructor, and a logout in a finally block, so the auth key lives
 * only for that one call.
 */
using System;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.AppReqExtGetCounterDataNS;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.AppResExtGetCounterDataNS;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqGetCounterDataNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResGetCounterDataNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.AppResExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.AppReqExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.AppResExtLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V4_0.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V4_0.Sequence
{
    /// <summary>
    /// SequenceOtherALibrary.V4_0.Sequence.Sequence class.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// メインコントロールマネージャへの参照
        /// </summary>
        MessageOtherA4_0Library.MainControlManager m_Main;

        /// <summary>
        /// AppReqLogin
        /// </summary>
        AppReqExtLogin m_AppReqExtLogin;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">メインコントロールマネージャへの参照</param>
        /// <param name="loginParam">ログインパラメータ</param>
        public Sequence(MessageOtherA4_0Library.MainControlManager main, IF.Common.DeviceLoginSettingNS.DeviceLoginSetting loginParam)
        {
            // Every operation reads
            // m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion at call
            // time, so that chain has to be set on the manager before any operation runs.
            m_Main = main;
            // With no login settings m_AppReqExtLogin stays null. GetDeviceInfo and Confirm still
            // work, but GetCounterData throws from Login.
            if (loginParam != null)
            {
                m_AppReqExtLogin = new AppReqExtLogin();
                // A missing OperatorInfo leaves the login request without one, which Login later
                // rejects.
                if (loginParam.OperatorInfo != null)
                {
                    m_AppReqExtLogin.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.AppReqExtLoginNS.OperatorInfo();
                    m_AppReqExtLogin.OperatorInfo.UserName = loginParam.OperatorInfo.UserName;
                    m_AppReqExtLogin.OperatorInfo.UserPassword = loginParam.OperatorInfo.UserPassword;
                }
                // Copied as is, including null; Login refuses a null DeviceLock.
                m_AppReqExtLogin.DeviceLock = loginParam.DeviceLock;
            }
        }


        /// <summary>
        /// エラー情報格納処理
        /// </summary>
        /// <param name="errorInfo">エラー情報</param>
        /// <param name="statusInfo">ステータス情報</param>
        private void AddErrorInfo(MessageOtherA4_0Library.IF.StatusInfoNS.StatusInfo errorInfo, ref IF.StatusInfoNS.StatusInfo statusInfo)
        {
            // A status other than "1" is always copied; its entries only when an error list is present.
            if ((errorInfo != null) && (errorInfo.TotalStatus != "1"))
            {
                // Later calls overwrite earlier statuses. Once a value other than "1" is stored,
                // another value other than "1" replaces it, while a later "1" never resets it. For
                // example, a login of "1", a counter-data call of "1" and a failing logout leave
                // the logout's status in the result.
                statusInfo.TotalStatus = errorInfo.TotalStatus;
                if ((errorInfo.ErrorInfoList == null) || (errorInfo.ErrorInfoList.StatusErrorInfo == null))
                {
                    return;
                }
                // The list is created only when there is an entry to add. A success therefore
                // keeps ErrorInfoList null, and entries from several calls accumulate in one list.
                if (statusInfo.ErrorInfoList == null)
                {
                    statusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                }
                
                foreach (MessageOtherA4_0Library.IF.StatusInfoNS.StatusErrorInfo t1 in errorInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Both sides are held as object because AToB takes the target by ref object.
                    // An entry whose copy returns false is dropped without any other trace.
                    object s = t1;
                    object d = new IF.StatusInfoNS.StatusErrorInfo();
                    if (new Convert.CopyValue().AToB(s, ref d))
                    {
                        // The entry added to the list is the Clone of the converted object, not d
                        // itself.
                        var tCloneStatus = ((IF.StatusInfoNS.StatusErrorInfo)d).Clone();
                        statusInfo.ErrorInfoList.Add(tCloneStatus);
                    }
                }
            }
        }

        //SDKメソッド（プロトコル実行）

        /// <summary>
        /// アプリケーションログイン実行
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>ステータス情報</returns>
        private MessageOtherA4_0Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // The checks run in this order, and the first missing value throws
            // SDKLibraryInvalidOperationException before any message is sent. The messages name
            // InitDeviceCommunicationSetting as the way to supply the value.
            if (m_AppReqExtLogin == null)
            {
                throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.");
            }

            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.");
            }

            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.");
            }

            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.");
            }

            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.");
            }

            // The version is stamped on the shared login request each time, so it follows any
            // change in the manager's setting.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            
            AppResExtLogin resLogin = new AppResExtLogin();
            MessageOtherA4_0Library.IF.StatusInfoNS.StatusInfo retStatus = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref resLogin);

            // 成功の場合
            if (retStatus.TotalStatus == "1")
            {
                // On any other status authKey keeps the caller's value. GetCounterData passes
                // null, so Logout then does nothing.
                authKey = resLogin.OperatorInfo.AuthKey;
            }

            return (retStatus);
        }

        /// <summary>
        /// アプリケーションログアウト実行
        /// </summary>
        /// <param name="authKey">認証キー</param>
        /// <returns>ステータス情報</returns>
        private MessageOtherA4_0Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // ログイン実行時にAuthKeyがnullの場合は、処理を終了する
            if (authKey == null)
            {
                // AddErrorInfo ignores a null result, so skipping the logout leaves the caller's
                // status as it was.
                return (null);
            }

            AppReqExtLogout param = new AppReqExtLogout();
            AppResExtLogout res = new AppResExtLogout();

            // The logout request carries just the function version and the auth key obtained from
            // Login.
            param.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            param.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageOtherA4_0Library.IF.AppReqExtLogoutNS.OperatorInfo();
            param.OperatorInfo.AuthKey = authKey;

            return (m_Main.AppReqExtLogout(param, ref res));
        }


        /// <summary>
        /// GetDeviceInfo method
        /// </summary>
        /// <param name="deviceInfo"></param>
        /// <returns></returns>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            StatusInfo retStatus = new StatusInfo();
            // Starting at "1" makes AddErrorInfo the only thing that can mark failure, so a null
            // status from the message layer counts as success.
            retStatus.TotalStatus = "1";

            //Messageレイヤ実行
            MessageOtherA4_0Library.IF.StatusInfoNS.StatusInfo errorInfo = null;
            AppReqExtGetDeviceInfo param = new AppReqExtGetDeviceInfo();
            AppResExtGetDeviceInfo res = new AppResExtGetDeviceInfo();
            param.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // The message layer fills res through the ref parameter, and its returned status is
            // the only signal checked.
            errorInfo = m_Main.AppReqExtGetDeviceInfo(param, ref res);
            AddErrorInfo(errorInfo, ref retStatus);

            if (retStatus.TotalStatus == "1")
            {
                // On failure deviceInfo is left as the caller passed it, not cleared.
                deviceInfo = new Convert.DeviceInfoParameter().ToResSdkIF(res);
            }

            return (retStatus);
        }


        /// <summary>
        /// Confirm method
        /// </summary>
        /// <param name="reqConfirm"></param>
        /// <param name="resConfirm"></param>
        /// <returns></returns>
        public override StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            StatusInfo retStatus = new StatusInfo();
            retStatus.TotalStatus = "1";

            //Messageレイヤ実行
            MessageOtherA4_0Library.IF.StatusInfoNS.StatusInfo errorInfo = null;
            // One converter instance builds the request and later converts the response.
            ConfirmParameter firstCnv = new ConfirmParameter();
            AppReqExtConfirm param = firstCnv.ToReqMessage(reqConfirm);
            AppResExtConfirm res = new AppResExtConfirm();

            param.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            errorInfo = m_Main.AppReqExtConfirm(param, ref res);
            AddErrorInfo(errorInfo, ref retStatus);

            if (retStatus.TotalStatus == "1")
            {
                // resConfirm is assigned only on success; otherwise the caller's object stays.
                resConfirm = firstCnv.ToResSdkIF(res);
            }

            return (retStatus);
        }

        /// <summary>
        /// GetCounterData method
        /// </summary>
        /// <param name="reqGetCounterData"></param>
        /// <param name="resGetCounterData"></param>
        /// <returns></returns>
        public override StatusInfo GetCounterData(ReqGetCounterData reqGetCounterData, ref ResGetCounterData resGetCounterData)
        {
            // FW4.0からの新規APIのためshortFormフラグ判定は不要
            StatusInfo retStatus = new StatusInfo();
            retStatus.TotalStatus = "1";

            // Loginを実行
            MessageOtherA4_0Library.IF.StatusInfoNS.StatusInfo errorInfo = null;
            string authkey = null;
            // The finally block always calls Logout. If Login throws or fails, authkey is still
            // null and Logout returns at once, so a logout is sent only after a successful login.
            try
            {
                errorInfo = Login(ref authkey);
                AddErrorInfo(errorInfo, ref retStatus);

                // The counter-data request is sent only after a successful login.
                if (retStatus.TotalStatus == "1")
                {
                    //Messageレイヤ実行
                    GetCounterDataParameter firstCnv = new GetCounterDataParameter();
                    AppReqExtGetCounterData param = firstCnv.ToReqMessage(reqGetCounterData);
                    AppResExtGetCounterData res = new AppResExtGetCounterData();

                    param.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    param.OperatorInfo = new MessageOtherA4_0Library.IF.AppReqExtGetCounterDataNS.OperatorInfo();
                    // The auth key from Login authorises this one request, and the finally block
                    // below releases it.
                    param.OperatorInfo.AuthKey = authkey;
                    errorInfo = m_Main.AppReqExtGetCounterData(param, ref res);
                    // AddErrorInfo runs again here, so a failed counter-data call adds its entries
                    // after any from the login.
                    AddErrorInfo(errorInfo, ref retStatus);

                    if (retStatus.TotalStatus == "1")
                    {
                        // 成功の場合
                        resGetCounterData = firstCnv.ToResSdkIF(res);
                        res.FileStream = resGetCounterData.FileStream;
                    }
                }
            }
            finally
            {
                // Logoutを実行して後処理
                errorInfo = Logout(authkey);
                // A failing logout changes retStatus even though resGetCounterData has already
                // been filled, so callers must check the returned status rather than the presence
                // of data.
                AddErrorInfo(errorInfo, ref retStatus);
            }

            return (retStatus);
        }
    }
}
