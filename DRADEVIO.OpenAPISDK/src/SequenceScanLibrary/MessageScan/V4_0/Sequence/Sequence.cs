/*
 * Carries out the GetDeviceInfo, Confirm and ChangeScreen sequences against the 4_0 message scan
 * library, using the MainControlManager supplied at construction. Each public method builds a
 * message request and stamps it with the function version from that manager's device communication
 * settings. It then sends the request with an empty response object passed by ref, and starts its
 * own status at "1". AddErrorInfo copies any non-"1" message status and its error entries onto
 * that status. The SDK-side result is built from the response only while the status is still "1",
 * and the status object is always returned.
 */
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Convert;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan4_0Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_0.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageScan4_0Library.MainControlManager;
    /// <summary>
    /// Sequenceクラス
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// MessageManagerのメンバ
        /// </summary>
        private MainControlManager m_Main;

        /// <summary>
        /// Sequenceクラスのコンストラクタ
        /// 通信のメインとなるメッセージのマネージャクラスを設定する
        /// </summary>
        /// <param name="main">MessageManager</param>
        public Sequence(MainControlManager main)
        {
            // Every request is sent through this manager and takes its function version from it,
            // so it must be set before any public method runs.
            this.m_Main = main;
        }

        /// <summary>
        /// メッセージスキャン結果からエラー情報を編集する
        /// </summary>
        /// <param name="messageStatusInfo"></param>
        /// <param name="sequenceStatusInfo"></param>
        private void AddErrorInfo(MessageScan4_0Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Logs entry under the runtime type name and method name, passing m_MFPLogInfo through
            // as the trace setting.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //エラー時のみ処理
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // Copying TotalStatus here, with or without an error list, is what makes the
                // callers skip converting the response.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                if (messageStatusInfo.ErrorInfoList != null
                    && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                {

                    // The list is created only when the message carries error entries, so a status
                    // without them keeps a null ErrorInfoList. An existing list is appended to,
                    // not replaced.
                    if (sequenceStatusInfo.ErrorInfoList == null)
                    {
                        sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                    }

                    // Each entry is converted on its own. An entry for which AToB returns false is
                    // not added, so the resulting list can hold fewer entries than the message's
                    // list.
                    foreach (MessageScan4_0Library.IF.StatusInfoNS.StatusErrorInfo messageStatusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // nacPaser対策
                        // メッセージスキャン結果をオブジェクト型として格納
                        object errorInfo = messageStatusErrorInfo;

                        // 格納先オブジェクトを生成
                        object convertErrorInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();

                        // メッセージスキャン結果(オブジェクト型)とSDKの格納先オブジェクトを引数で渡して変換し、
                        // 返り値の受け取りでの受け取りで格納先オブジェクトに値が設定される。
                        if (new CopyValue().AToB(errorInfo, ref convertErrorInfo))
                        {
                            // 格納先オブジェクトの値を変換
                            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = ((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)convertErrorInfo).Clone();

                            // What is stored is the clone, not the object that AToB filled.
                            sequenceStatusInfo.ErrorInfoList.Add(statusErrorInfo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// GetDeviceInfoの処理をバージョンに合わせて処理を実行する
        /// </summary>
        /// <param name="deviceInfo">インターフェイスのGetDeviceInfo参照</param>
        /// <returns>インターフェイスのGetDeviceInfo参照</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The device info request takes nothing from the caller; only the function version is
            // set on it.
            AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new AppReqExtGetDeviceInfo();
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // Passed by ref so the manager can fill or replace it. It is read only after the
            // status confirms success.
            AppResExtGetDeviceInfo appResExtGetDeviceInfo = new AppResExtGetDeviceInfo();

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // Starting at "1" makes success the default. Only AddErrorInfo can change it, and only
            // to the message's own non-"1" value.
            statusInfo.TotalStatus = "1";
            
            // The manager call runs first and its returned status goes straight into AddErrorInfo,
            // so the status and the response come from the same exchange.
            this.AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref statusInfo);

            if (statusInfo.TotalStatus.Equals("1"))
            {
                // deviceInfo is replaced only on success. If the message reports "2", the caller's
                // object is left as it was and the status carries the error entries instead.
                deviceInfo = DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }

            return (statusInfo);
        }

        /// <summary>
        /// Confirmの処理をバージョンに合わせて処理を実行する
        /// </summary>
        /// <param name="reqConfirm">インターフェイスのConfirm参照</param>
        /// <param name="resConfirm">インターフェイスのConfirm参照</param>
        /// <returns>インターフェイスのConfirm参照</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Request fields come from reqConfirm through the 4_0 ConfirmParameter mapping.
            // FunctionVersion is assigned afterwards, so the device setting overwrites whatever
            // the mapping left in it.
            AppReqExtConfirm appReqExtConfirm = ConfirmParameter.ToReqMessage(reqConfirm);
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtConfirm appResExtConfirm = new AppResExtConfirm();

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            this.AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref statusInfo);

            if (statusInfo.TotalStatus.Equals("1"))
            {
                // As in GetDeviceInfo, resConfirm receives a freshly converted object only while
                // the status is still "1"; otherwise the caller's value stays.
                resConfirm = ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            return (statusInfo);
        }

        /// <summary>
        /// ChangeScreenの処理をバージョンに合わせて処理を実行する
        /// </summary>
        /// <param name="reqChangeScreen">インターフェイスのchengeScreeen参照</param>
        /// <returns>インターフェイスのchengeScreeen参照</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The request is built from reqChangeScreen by the 4_0 ChangeScreenParameter mapping
            // before its function version is set from the device settings.
            AppReqExtChangeScreen appReqExtChangeScreen = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            AppResExtChangeScreen appResExtChangeScreen = new AppResExtChangeScreen();

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";

            // ChangeScreen has no SDK-side result. The response the manager fills is not
            // converted, and the caller learns the outcome only from the returned status.
            this.AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref statusInfo);
            
            return (statusInfo);
        }
    }
}
