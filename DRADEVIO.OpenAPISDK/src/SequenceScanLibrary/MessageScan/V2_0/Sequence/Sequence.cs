/*
 * Carries the SDK's device-information and Confirm operations over version 2.0 device messages.
 * Each public operation builds a request message and sets its function version from the main
 * control manager's communication settings. It then sends the request through that manager and
 * folds the returned status into a new SDK status object through AddErrorInfo. The device reply is
 * converted into the caller's ref argument only while that folded status is still "1"; otherwise
 * the caller gets the status and the copied error entries alone.
 */
using DRADEVIO.OpenAPISDK.MessageScan2_0Library;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_0.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageScan2_0Library.MainControlManager;
    /// <summary>
    /// V2.0用のシーケンス処理部クラス
    /// </summary>
    class Sequence : DRADEVIO.OpenAPISDK.SequenceScanLibrary.SequenceManager
    {
        /// <summary>
        /// sdk set値を保持するクラス
        /// </summary>
        private MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">デバイスとの通信を制御するクラス</param>
        public Sequence(MainControlManager main)
        {
            // The same manager supplies both the function version setting and the send calls for
            // every operation in this class.
            m_Main = main;
        }

        /// <summary>
        /// 内部検知したエラーをユーザ返却用リストに格納
        /// </summary>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.StatusInfoNS.StatusInfo errorInfo, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo)
        {
            // A null status or one whose TotalStatus is "1" leaves statusInfo untouched, so the
            // caller's initial "1" survives and the reply is treated as a success.
            if ((errorInfo != null) && (errorInfo.TotalStatus != "1"))
            {
                // A failing TotalStatus is copied even with no error list, so the caller does not
                // see "1" and does not convert the reply.
                statusInfo.TotalStatus = errorInfo.TotalStatus;
                // Error entries are copied only when both the list and its inner collection exist.
                if ((errorInfo.ErrorInfoList != null) && (errorInfo.ErrorInfoList.StatusErrorInfo != null))
                {
                    // The list is created only when missing, so entries already present in
                    // statusInfo are kept and new ones are appended after them.
                    if (statusInfo.ErrorInfoList == null)
                    {
                        statusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                    }

                    foreach (var error in errorInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // AToB works on object references, so the source entry and a fresh SDK
                        // entry are passed as object.
                        object outValue = error;
                        object convert = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                        // An entry for which AToB returns false is skipped without any other
                        // effect, so the SDK list can hold fewer entries than the device reported.
                        if (new CopyValue().AToB(outValue, ref convert))
                        {
                            // The clone of the filled entry is what goes into the list, not the
                            // converted instance itself.
                            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo temp = ((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)convert).Clone();
                            statusInfo.ErrorInfoList.Add(temp);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// デバイスの情報を取得する
        /// </summary>
        /// <param name="deviceInfo">デバイスの情報</param>
        /// <returns>デバイスア情報取得の最終結果</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            //戻り値のレスポンスを定義。
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo responce = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // Starts as "1" and is changed only by AddErrorInfo, so it stays "1" unless the device
            // reports a status other than "1".
            responce.TotalStatus = "1";

            //内部エラー格納用。
            DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.StatusInfoNS.StatusInfo statusInfo = null;

            // Request and response messages are both created up front; the response is passed by
            // ref to the manager, which fills it.
            DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appReqGetting =
                new DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

            DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResGetting =
                new DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            // The function version comes from the communication settings, so every request carries
            // the currently configured version.
            appReqGetting.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            //デバイスの情報を取得
            statusInfo = this.m_Main.AppReqExtGetDeviceInfo(appReqGetting, ref appResGetting);
            this.AddErrorInfo(statusInfo, ref responce);
            // On any failing status deviceInfo is not assigned, so the caller keeps whatever value
            // it passed in.
            if (responce.TotalStatus == "1")
            {
                // Converts the filled device response into the SDK device information type.
                deviceInfo = (new DeviceInfoParameter()).ToResSdkIF(appResGetting);
            }

            // The returned status is the only signal of success; callers check TotalStatus before
            // trusting deviceInfo.
            return responce;
        }

        /// <summary>
        /// Confirm概念の処理。MFPのUIでのユーザー操作必要な場合に使用
        /// </summary>
        /// <param name="reqConfirm">リクエスト値</param>
        /// <param name="resConfirm">レスポンス値</param>
        /// <returns>処理結果</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            //戻り値のレスポンスを定義。
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo responce = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // Same success convention as GetDeviceInfo: "1" unless AddErrorInfo copies a different
            // device status.
            responce.TotalStatus = "1";

            //内部エラー格納用。
            DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.StatusInfoNS.StatusInfo statusInfo = null;

            // One converter instance handles both directions of this call.
            ConfirmParameter convert = new ConfirmParameter();
            DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqConfirm = convert.ToReqMessage(reqConfirm);
            DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.AppResExtConfirmNS.AppResExtConfirm appResConfirm = new DRADEVIO.OpenAPISDK.MessageScan2_0Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            // The function version is set after ToReqMessage, so it replaces whatever the
            // conversion put there.
            appReqConfirm.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            //Confirm要求
            statusInfo = this.m_Main.AppReqExtConfirm(appReqConfirm, ref appResConfirm);
            this.AddErrorInfo(statusInfo, ref responce);
            if (responce.TotalStatus == "1")
            {
                // On failure resConfirm is left as the caller passed it.
                resConfirm = convert.ToResSdkIF(appResConfirm);
            }

            return responce;
        }
    }
}
