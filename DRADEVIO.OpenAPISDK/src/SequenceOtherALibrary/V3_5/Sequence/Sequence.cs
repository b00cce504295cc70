/*
 * Carries out device operations for message version 3.5: it converts SDK requests into messages,
 * sends them through the shared main control manager, and folds each reply's status into one SDK
 * status object. The device info and confirmation calls go straight through, while the counter
 * data call wraps its request in a login and logout pair that uses the login request built in the
 * constructor. Each public method starts with TotalStatus "1", the success value. AddErrorInfo
 * overwrites that value and appends error entries whenever a reply reports otherwise. Output
 * parameters are replaced only while the status is still "1".
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V3_5.Sequence
{
    internal class Sequence : SequenceManager
    {
        //メンバー変数ここから
        private DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.MainControlManager m_Main;
        /// <summary>
        /// Login request built once from the constructor's settings and reused for every login; it
        /// stays null when no settings were given, which makes Login throw.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;
        //メンバー変数ここまで

        #region "内部関数"

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">メインコントロールクラス</param>
        /// <param name="loginParam">ログイン設定</param>
        public Sequence(DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.MainControlManager main, DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting loginParam)
        {
            m_Main = main;

            // A null loginParam is accepted here, and the missing settings surface only as an
            // exception when a method that logs in is called.
            if (null != loginParam)
            {
                m_AppReqExtLogin = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtLoginNS.AppReqExtLogin();

                if (null != loginParam.OperatorInfo)
                {
                    m_AppReqExtLogin.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtLoginNS.OperatorInfo();

                    m_AppReqExtLogin.OperatorInfo.UserName = loginParam.OperatorInfo.UserName;
                    m_AppReqExtLogin.OperatorInfo.UserPassword = loginParam.OperatorInfo.UserPassword;
                }

                // DeviceLock is copied even when OperatorInfo is absent, so a partly filled
                // request can exist; Login checks each part before sending it.
                m_AppReqExtLogin.DeviceLock = loginParam.DeviceLock;
            }
        }

        /// <summary>
        /// エラー情報の追加
        /// </summary> 
        /// <param name="errorInfo">エラー情報</param> 
        /// <param name="statusInfo">ステータス情報</param> 
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.StatusInfoNS.StatusInfo errorInfo, ref DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo statusInfo)
        {
            // A null status, such as the one Logout returns when there is no auth key, adds
            // nothing. Only failing statuses are copied, so a later success never resets an
            // earlier failure, while a later failure overwrites an earlier one's status. For
            // example, a failed counter request followed by a successful logout still returns the
            // failure.
            if (null != errorInfo)
            {
                //正常終了以外だったら
                if ("1" != errorInfo.TotalStatus)
                {
                    //エラー情報取得
                    statusInfo.TotalStatus = errorInfo.TotalStatus;
                    if (null != errorInfo.ErrorInfoList)
                    {
                        if (null != errorInfo.ErrorInfoList.StatusErrorInfo)
                        {

                            // The error list is created on the first failure and appended to
                            // afterwards, so entries from several calls, such as the data request
                            // and then the logout, accumulate in call order.
                            if (null == statusInfo.ErrorInfoList)
                            {
                                statusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.ErrorInfoList();
                            }

                            foreach (DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.StatusInfoNS.StatusErrorInfo eObj in errorInfo.ErrorInfoList.StatusErrorInfo)
                            {
                                object eObj1 = eObj;
                                object sObj2 = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo();

                                DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V3_5.Convert.CopyValue Copy = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V3_5.Convert.CopyValue();

                                // Each message-side error entry is converted into a new SDK entry.
                                // An entry whose conversion reports false is dropped, and the
                                // remaining entries are still added.
                                if (Copy.AToB(eObj1, ref sObj2))
                                {
                                    DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo sObj = ((DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo)sObj2).Clone();

                                    statusInfo.ErrorInfoList.Add(sObj);
                                }
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// 機器認証
        /// </summary> 
        /// <param name="authKey">認証キー</param> 
        /// <returns>ステータス情報</returns>
        private DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            // Each part of the stored login request is checked before sending, so a missing
            // setting ends in SDKLibraryInvalidOperationException instead of a request with empty
            // fields.
            if (null == m_AppReqExtLogin)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.");
            }

            if (null == m_AppReqExtLogin.OperatorInfo)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.");
            }

            if (null == m_AppReqExtLogin.OperatorInfo.UserName)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.");
            }

            if (null == m_AppReqExtLogin.OperatorInfo.UserPassword)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.");
            }

            if (null == m_AppReqExtLogin.DeviceLock)
            {
                throw new CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.");
            }

            // The function version is read from the main control's current settings at each login,
            // not captured in the constructor.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppResExtLoginNS.AppResExtLogin AppResExtLogin = new MessageOtherA3_5Library.IF.AppResExtLoginNS.AppResExtLogin();

            DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.StatusInfoNS.StatusInfo errorInfo = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref AppResExtLogin); 

            // authKey is written only on success; otherwise it keeps its value, which is null in
            // GetCounterData and later tells Logout to skip.
            if ("1" == errorInfo.TotalStatus)
            {
                //認証キー設定
                authKey = AppResExtLogin.OperatorInfo.AuthKey;
            }

            // Returns the message-level status without conversion, and callers pass it to
            // AddErrorInfo.
            return errorInfo;
        }


        /// <summary>
        /// 機器認証ログアウト
        /// </summary> 
        /// <param name="authKey">認証キー</param> 
        /// <returns>ステータス情報</returns>
        private DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // No auth key means no successful login, so nothing is sent and null is returned,
            // which AddErrorInfo ignores.
            if (null == authKey)
            {
                return null;
            }

            DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtLogoutNS.AppReqExtLogout AppReqExtLogout = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtLogoutNS.AppReqExtLogout();

            DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppResExtLogoutNS.AppResExtLogout AppResExtLogout = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppResExtLogoutNS.AppResExtLogout();

            AppReqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppReqExtLogout.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtLogoutNS.OperatorInfo();
            AppReqExtLogout.OperatorInfo.AuthKey = authKey;

            // The logout reply body is not used; only its status is returned for merging.
            return m_Main.AppReqExtLogout(AppReqExtLogout, ref AppResExtLogout); 

        }

        #endregion

        /// <summary>
        /// 装置情報取得
        /// </summary>
        /// <param name="deviceInfo">装置情報</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo returnInfo = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo();
            // Starting as success lets AddErrorInfo record only failures, so the value stays "1"
            // when every reply succeeds.
            returnInfo.TotalStatus = "1";

            DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.StatusInfoNS.StatusInfo errorInfo = null;

            DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqGetDeviceInfo = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resGetDeviceInfo = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            reqGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Device info needs no login, so the request carries only the function version.
            errorInfo = m_Main.AppReqExtGetDeviceInfo(reqGetDeviceInfo, ref resGetDeviceInfo);

            AddErrorInfo(errorInfo, ref returnInfo);

            if (returnInfo.TotalStatus == "1")
            {
                // deviceInfo is replaced only on success, and on failure the caller's object is
                // left as it was.
                deviceInfo = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V3_5.Convert.DeviceInfoParameter().ToResSdkIF(resGetDeviceInfo);
            }

            return returnInfo;
        }

        /// <summary>
        /// 認証情報の取得
        /// </summary>
        /// <param name="reqConfirm">電子証明書/エンドユーザ使用許諾契約取得要求情報</param>
        /// <param name="resConfirm">認証情報取得応答情報</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {

            DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo returnInfo = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo();
            returnInfo.TotalStatus = "1";

            DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.StatusInfoNS.StatusInfo errorInfo = null;
            SequenceOtherALibrary.V3_5.Convert.ConfirmParameter cObj = new SequenceOtherALibrary.V3_5.Convert.ConfirmParameter();
            // The same converter object builds the request here and converts the response further
            // down.
            DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqConfirmMessage = cObj.ToReqMessage(reqConfirm);
            DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppResExtConfirmNS.AppResExtConfirm resConfirmMessage = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            reqConfirmMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Confirmation also sends no auth key and skips login and logout.
            errorInfo = m_Main.AppReqExtConfirm(reqConfirmMessage, ref resConfirmMessage);

            AddErrorInfo(errorInfo, ref returnInfo);

            if (returnInfo.TotalStatus == "1")
            {
                // resConfirm is assigned only when the reply succeeded; on failure the caller's
                // object is left unchanged.
                resConfirm = cObj.ToResSdkIF(resConfirmMessage);
            }

            return returnInfo;
        }

        /// <summary>
        /// カウンタ情報取得
        /// </summary>
        /// <param name="reqGetCounterData">カウンタ情報要求</param>
        /// <param name="resGetCounterData">カウンタ情報応答</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo GetCounterData(DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqGetCounterDataNS.ReqGetCounterData reqGetCounterData, ref DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResGetCounterDataNS.ResGetCounterData resGetCounterData)
        {
            DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo returnInfo = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo();
            returnInfo.TotalStatus = "1";

            DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.StatusInfoNS.StatusInfo errorInfo = null;
            // Stays null unless Login succeeds, and Logout uses that to decide whether to send a
            // logout.
            string authKey = null;

            // The finally block attempts logout even when Login, the request or a conversion
            // throws. If Login throws for missing settings, authKey is still null, so no logout is
            // sent and the exception propagates.
            try
            {
                //ログイン
                errorInfo = Login(ref authKey);
                AddErrorInfo(errorInfo, ref returnInfo);
                // The counter request is sent only after a successful login, because it needs the
                // key that login returned.
                if (returnInfo.TotalStatus == "1")
                {
                    SequenceOtherALibrary.V3_5.Convert.GetCounterDataParameter gObj = new SequenceOtherALibrary.V3_5.Convert.GetCounterDataParameter();
                    DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtGetCounterDataNS.AppReqExtGetCounterData reqGetCounterDataMessage = gObj.ToReqMessage(reqGetCounterData);
                    DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppResExtGetCounterDataNS.AppResExtGetCounterData resGetCounterDataMessage = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppResExtGetCounterDataNS.AppResExtGetCounterData();

                    reqGetCounterDataMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

                    reqGetCounterDataMessage.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.AppReqExtGetCounterDataNS.OperatorInfo();
                    // The key from this login authorizes this single request.
                    reqGetCounterDataMessage.OperatorInfo.AuthKey = authKey;

                    errorInfo = m_Main.AppReqExtGetCounterData(reqGetCounterDataMessage, ref resGetCounterDataMessage);

                    AddErrorInfo(errorInfo, ref returnInfo);
                    if (returnInfo.TotalStatus == "1")
                    {
                        // resGetCounterData is replaced only when the counter request succeeded.
                        resGetCounterData = gObj.ToResSdkIF(resGetCounterDataMessage);

                        resGetCounterDataMessage.FileStream = resGetCounterData.FileStream;
                    }

                }
            }
            finally
            {
                // Logout's status is merged too, so a failed logout turns the returned TotalStatus
                // into a failure even after resGetCounterData was filled.
                errorInfo = Logout(authKey);
                AddErrorInfo(errorInfo, ref returnInfo);
            }

            return returnInfo;

        }
    }
}
