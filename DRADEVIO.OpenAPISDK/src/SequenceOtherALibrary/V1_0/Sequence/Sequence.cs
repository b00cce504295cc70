/*
 * Carries out each sequence-layer operation as one or more calls on the message-library handler
 * m_Main and returns a sequence-layer StatusInfo. Each public operation starts its status at "1",
 * converts its request through a Convert class where it has one, and stamps FunctionVersion from
 * m_Main's current setting. It then sends the request and folds the returned status in with
 * AddErrorInfo, replacing the output ref parameter only while the status is still "1".
 * GetCounterData alone wraps its call in Login and Logout, using credentials captured in the
 * constructor, with Logout in a finally block.
 */
using System;

using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Sequence
{
    /// <summary>
    /// MessageOtherA1_0Libraryを使用した処理シーケンス。
    /// </summary>
    internal class Sequence:SequenceManager
    {
        /// <summary>メインのメッセージクラスのハンドラー。</summary>
        private DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.MainControlManager m_Main;

        /// <summary>ログインリクエスト。</summary>
        private DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppReqExtLoginNS.AppReqExtLogin m_AppReqExtLogin;

        /// <summary>コンストラクタ。</summary>
        public Sequence(DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.MainControlManager main, DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.DeviceLoginSettingNS.DeviceLoginSetting loginParam)
        {
            m_Main = main;

            //Loginのリクエスト作成
            if (loginParam != null)
            {
                // When loginParam is null, m_AppReqExtLogin stays null and Login throws instead of
                // sending. Nothing is validated here, so missing credentials surface only when
                // GetCounterData runs.
                m_AppReqExtLogin = new DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppReqExtLoginNS.AppReqExtLogin();
                // When loginParam.OperatorInfo is null, the request keeps a null OperatorInfo,
                // which Login also rejects. Only UserName and UserPassword are carried over.
                if (loginParam.OperatorInfo != null)
                {
                    m_AppReqExtLogin.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppReqExtLoginNS.OperatorInfo();
                    m_AppReqExtLogin.OperatorInfo.UserName = loginParam.OperatorInfo.UserName;
                    m_AppReqExtLogin.OperatorInfo.UserPassword = loginParam.OperatorInfo.UserPassword;
                }
                // Copied even when null; Login checks it before sending.
                m_AppReqExtLogin.DeviceLock = loginParam.DeviceLock;
            }
        }

        /// <summary>
        /// MessageOtherA1_0Libraryのステータス情報のエラーをシーケンス上のステータス情報に詰める。
        /// </summary>
        /// <param name="errorInfo">メッセージのエラー情報</param>
        /// <param name="statusInfo">シーケンスのステータス情報</param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.StatusInfoNS.StatusInfo errorInfo, ref DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo statusInfo)
        {
            // "1" is treated as success throughout this class. Success and null status leave
            // statusInfo untouched, so TotalStatus stays "1"
            // unless an earlier call already changed it.
            if (errorInfo != null 
                && errorInfo.TotalStatus != "1")
            {
                // A later failure overwrites TotalStatus rather than keeping the first one. For
                // example, if the fetch fails with "2" and Logout then returns "3", TotalStatus
                // ends as "3", while the error entries of both calls stay appended to
                // ErrorInfoList.
                statusInfo.TotalStatus = errorInfo.TotalStatus;
                // A failure without an error list still marks the status as failed but adds no
                // entries.
                if (errorInfo.ErrorInfoList == null || errorInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                // The list is created on demand, so it stays null on the sequence side until a
                // failure that carries entries arrives.
                if (statusInfo.ErrorInfoList == null)
                {
                    statusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                foreach (DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.StatusInfoNS.StatusErrorInfo ei in errorInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object item = ei;
                    object itemToSet = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // AToB maps each message-library entry into a new sequence-layer entry.
                    // Entries for which it returns false are dropped without affecting
                    // TotalStatus.
                    if (new CopyValue().AToB(item, ref itemToSet) == true)
                    {
                        DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo statusOutputInfo = ((DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusErrorInfo)itemToSet).Clone();
                        statusInfo.ErrorInfoList.Add(statusOutputInfo);
                    }
                }
            }
        }

        /// <summary>Login処理を行う。</summary>
        /// <param name="authKey">認証キー。</param>
        /// <returns>ステータス情報。</returns>
        private DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.StatusInfoNS.StatusInfo Login(ref string authKey)
        {
            //Loginのリクエストがnullの場合はエラー
            if (m_AppReqExtLogin == null)
            {
                // The checks run in this order and stop at the first gap, so a caller missing
                // several settings sees one message per attempt. Each throw happens before any
                // request is sent.
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting parameter and call InitDeviceCommunicationSetting method.");
            }
            if (m_AppReqExtLogin.OperatorInfo == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo parameter and call InitDeviceCommunicationSetting method.");
            }
            if (m_AppReqExtLogin.OperatorInfo.UserName == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserName parameter and call InitDeviceCommunicationSetting method.");
            }
            if (m_AppReqExtLogin.OperatorInfo.UserPassword == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.OperatorInfo.UserPassword parameter and call InitDeviceCommunicationSetting method.");
            }
            if (m_AppReqExtLogin.DeviceLock == null)
            {
                throw new DRADEVIO.OpenAPISDK.CommonLibrary.SDKLibraryInvalidOperationException("DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock is not set. Set the DeviceCommunicationSetting.DeviceLoginSetting.DeviceLock parameter and call InitDeviceCommunicationSetting method.");
            }

            // Read on every call rather than at construction, so a FunctionVersion change on
            // m_Main applies to the next login.
            m_AppReqExtLogin.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppResExtLoginNS.AppResExtLogin appResExtLogin = new DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppResExtLoginNS.AppResExtLogin();

            DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.StatusInfoNS.StatusInfo moStatus = m_Main.AppReqExtLogin(m_AppReqExtLogin, ref appResExtLogin);

            // authKey is written only on success; on failure it keeps its incoming value.
            // GetCounterData passes that value in as null, so its finally block's Logout then
            // sends nothing.
            if (moStatus.TotalStatus == "1")
            {
                authKey = appResExtLogin.OperatorInfo.AuthKey;
            }

            return moStatus;
        }

        /// <summary>Logout処理を行う。</summary>
        /// <param name="authKey">認証キー。</param>
        /// <returns>ステータス情報。</returns>
        private DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.StatusInfoNS.StatusInfo Logout(string authKey)
        {
            // A null key means no login succeeded. Returning null turns the caller's AddErrorInfo
            // into a no-op, so its status is left as it was.
            if (authKey == null)
            {
                return null;
            }

            DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppReqExtLogoutNS.AppReqExtLogout appReqExtLogout = new DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppReqExtLogoutNS.AppReqExtLogout();
            DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppResExtLogoutNS.AppResExtLogout appResExtLogout = new DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppResExtLogoutNS.AppResExtLogout();

            appReqExtLogout.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            appReqExtLogout.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppReqExtLogoutNS.OperatorInfo();
            appReqExtLogout.OperatorInfo.AuthKey = authKey;

            // The message-library status is returned unmerged; the caller folds it in.
            return m_Main.AppReqExtLogout(appReqExtLogout, ref appResExtLogout);
        }

        /// <summary>デバイス情報取得を行う。</summary>
        /// <param name="deviceInfo">取得したデバイス情報。</param>
        /// <returns>ステータス情報。</returns>
        public override DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.StatusInfoNS.StatusInfo moStatus = null;
            DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResExtGetDeviceInfo = new DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();


            // Unlike GetCounterData, this request is sent without Login and carries no
            // OperatorInfo.
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            moStatus = m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo);
            AddErrorInfo(moStatus, ref statusInfo);

            // On failure, deviceInfo keeps whatever the caller passed in, so callers must check
            // the returned TotalStatus before reading it.
            if (statusInfo.TotalStatus == "1")
            {
                deviceInfo = (new DeviceInfoParameter().ToResSdkIF(appResExtGetDeviceInfo));
            }

            return statusInfo;
        }

        /// <summary>Confirm処理を行う。</summary>
        /// <param name="reqConfirm">確認処理要求。</param>
        /// <param name="resConfirm">確認処理応答。</param>
        /// <returns>ステータス情報。</returns>
        public override DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.StatusInfoNS.StatusInfo moStatus = null;

            //パラメーターコピー
            DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Convert.ConfirmParameter convert = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Convert.ConfirmParameter();

            // This is the V1_0 ConfirmParameter, and the same converter instance is reused for the
            // response below. As with GetDeviceInfo, no Login is performed.
            DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqExtConfirm = convert.ToReqMessage(reqConfirm);
            DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppResExtConfirmNS.AppResExtConfirm appResExtConfirm = new DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            moStatus = m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm);
            AddErrorInfo(moStatus, ref statusInfo);
            
            // resConfirm is replaced only on success; otherwise the caller's object is left
            // untouched.
            if (statusInfo.TotalStatus == "1")
            {
                resConfirm = convert.ToResSdkIF(appResExtConfirm);
            }

            return statusInfo;
        }

        /// <summary>カウンターデータを取得する。</summary>
        /// <param name="reqGetCounterData">カウンターデータ取得要求。</param>
        /// <param name="resGetCounterData">カウンターデータ取得応答。</param>
        /// <returns>ステータス情報。</returns>
        public override DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo GetCounterData(DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqGetCounterDataNS.ReqGetCounterData reqGetCounterData, ref DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResGetCounterDataNS.ResGetCounterData resGetCounterData)
        {
            DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.StatusInfoNS.StatusInfo moStatus = null;

            // Declared outside the try so the finally block can tell whether Login obtained a key.
            // It stays null if Login fails or throws.
            string authKey = null;
            try
            {
                //Login
                moStatus = this.Login(ref authKey);
                // If Login throws for missing settings, the finally block still runs Logout(null),
                // which does nothing, and the exception reaches the caller without any StatusInfo.
                AddErrorInfo(moStatus, ref statusInfo);

                // A failed login skips the fetch, but the finally block still runs.
                if (statusInfo.TotalStatus == "1")
                {
                    //パラメーターのコピー
                    DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Convert.GetCounterDataParameter convert = new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Convert.GetCounterDataParameter();

                    DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppReqExtGetCounterDataNS.AppReqExtGetCounterData appReqExtGetCounterData = convert.ToReqMessage(reqGetCounterData);
                    DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppResExtGetCounterDataNS.AppResExtGetCounterData appResExtGetCounterData = new DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppResExtGetCounterDataNS.AppResExtGetCounterData();

                    // FunctionVersion and OperatorInfo have no rows in GetCounterDataParameter's
                    // request table, so they are filled here after ToReqMessage, with the key
                    // Login returned attached as AuthKey.
                    appReqExtGetCounterData.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    appReqExtGetCounterData.OperatorInfo = new DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.AppReqExtGetCounterDataNS.OperatorInfo();
                    appReqExtGetCounterData.OperatorInfo.AuthKey = authKey;

                    //カウンターデータ取得
                    moStatus = m_Main.AppReqExtGetCounterData(appReqExtGetCounterData, ref appResExtGetCounterData);
                    AddErrorInfo(moStatus, ref statusInfo);

                    // This checks the merged status, which reflects both Login and the fetch, so
                    // the response is converted only when both succeeded.
                    if (statusInfo.TotalStatus == "1")
                    {
                        resGetCounterData = convert.ToResSdkIF(appResExtGetCounterData);
                        appResExtGetCounterData.FileStream = resGetCounterData.FileStream;
                    }
                }
            }
            finally
            {
                //Logout
                moStatus = this.Logout(authKey);
                // This merge happens after resGetCounterData may already be set. A failed Logout
                // can therefore leave the caller holding converted counter data alongside a
                // failing TotalStatus, and the Logout error entries are appended after any earlier
                // ones.
                AddErrorInfo(moStatus, ref statusInfo);
            }

            return statusInfo;
        }

    }
}
