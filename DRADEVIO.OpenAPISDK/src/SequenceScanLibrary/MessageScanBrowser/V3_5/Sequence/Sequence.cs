/*
 * Adapts the generic browser sequence operations to the version 3.5 scan-browser message layer.
 * Each public operation maps its SDK interface request to a message object through the V3_5
 * Convert classes, sets FunctionVersion from the main control's communication settings, sends the
 * message through the MainControlManager given to the constructor, and merges the returned status
 * into a new StatusInfo via AddErrorInfo. A TotalStatus of "1" means success, and only then do
 * Confirm and GetDeviceInfo convert the response message into the SDK interface object passed by
 * ref. ChangeScreen, CloseApplication, SetJobReceiptState and StartJob return the merged status
 * alone.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.DeviceCommunicationSetting;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.Common;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppResExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppResExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.AppResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.MainControlManager;
    /// <summary>
    /// シーケンスの応答メッセージを作成するクラス。
    /// </summary>
    internal class Sequence : SequenceManager
    {

        // --------------------------
        //  変数定義
        // --------------------------
        #region 変数

        MessageScanBrowser3_5Library.MainControlManager m_Main;

        #endregion/変数

        // --------------------------
        //  Functionメソッド定義(Public)
        // --------------------------
        #region Function

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">対応バージョン毎のメインコントロール</param>
        public Sequence(MessageScanBrowser3_5Library.MainControlManager main)
        {
            // The main control is the only channel for every request and the only source of the
            // function version. It is stored without a null check, so a null value surfaces as a
            // NullReferenceException when a public operation reads the function version.
            this.m_Main = main;
        }

        #endregion/Function

        // --------------------------
        //  Functionメソッド定義(Private)
        // --------------------------
        #region Function

        /// <summary>
        /// エラーリストを登録する。
        /// </summary>
        /// <param name="messageStatusInfo">登録元</param>
        /// <param name="sequenceStatusInfo">登録先</param>
        private void AddErrorInfo(
            DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
            ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Traces the call using the runtime type name, so a derived class would log under its
            // own name.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // Only a status other than "1" is merged; a null status or a "1" status leaves the
            // caller's status untouched, so it stays "1".
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                // The message-side code replaces the initial "1" set by the caller, and that is
                // what makes Confirm and GetDeviceInfo skip converting their response.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created only when absent, so a list already on the target is
                // appended to rather than replaced.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                // エラーリストを登録
                if (messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                foreach (DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.StatusInfoNS.StatusErrorInfo se in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    //型変換用の処理
                    object src = se; //SDKMessageScan.*.Messageで生成したクラス
                    // The two StatusErrorInfo types belong to different libraries, so each entry
                    // is converted into a new target-side instance. Both are held as object
                    // because AToB takes them untyped, with the destination passed by ref.
                    object dest = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();  //SDKMessageScan.*.SdkIFで生成したクラス

                    //パラメータ変換処理（データを元に値の変換を行います。内容把握できない為、自動化します）
                    if (new CopyValue().AToB(src, ref dest))
                    {
                        // Entries for which AToB returns false are dropped without notice, so an
                        // error status can reach the caller with fewer entries, or none, while its
                        // TotalStatus still reports the error. A clone of the converted entry is
                        // what gets stored.
                        sequenceStatusInfo.ErrorInfoList.Add(((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)dest).Clone());
                    }
                }
            }
        }

        /// <summary>
        /// 検証依頼を作成する。
        /// </summary>
        /// <param name="reqConfirm">検証コマンド</param>
        /// <param name="resConfirm">検証応答</param>
        /// <returns>処理結果</returns>
        public override StatusInfo Confirm(
            ReqConfirm reqConfirm, 
            ref ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The V3_5 ConfirmParameter converter maps the SDK request into the 3.5 message type.
            AppReqExtConfirm reqMessage = global::DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // FunctionVersion is assigned after conversion, so the configured value is what goes
            // out regardless of what the converter copied.
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // An empty response is passed by ref, and the main control can fill it or replace it.
            AppResExtConfirm resMessage = new AppResExtConfirm();

            // The result starts as success, "1", and only AddErrorInfo can change it.
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            // Sending and merging happen in one expression: the status returned by the main
            // control goes straight into AddErrorInfo.
            this.AddErrorInfo(this.m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref statusInfo);
            // Example: if the main control returns null or a status of "1", statusInfo stays "1"
            // and resConfirm is replaced by the converted response. A status of "2" sets
            // statusInfo to "2" and leaves resConfirm as the caller passed it.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                //応答をSDKIFにて定義されたクラスに変換
                resConfirm = global::DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert.ConfirmParameter.ToResSdkIF(resMessage);
            }
            // A device-side error is reported only through this status, with its converted error
            // entries attached.
            return statusInfo;
        }

        /// <summary>
        /// デバイス情報を取得する。
        /// </summary>
        /// <param name="deviceInfo">デバイス情報</param>
        /// <returns>処理結果</returns>
        public override StatusInfo GetDeviceInfo(
            ref DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // This query has no SDK request to convert, so the message carries nothing but the
            // function version.
            AppReqExtGetDeviceInfo reqMessage = new AppReqExtGetDeviceInfo();
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetDeviceInfo resMessage = new AppResExtGetDeviceInfo();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            
            // This is the same send-and-merge step as in Confirm, and the filled response is read
            // only if the status is still "1".
            this.AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref statusInfo);
            // deviceInfo is assigned only on success; on an error status the caller's value stays
            // as passed.
            if (statusInfo.TotalStatus.Equals("1"))
            {

                //応答をSDKIFにて定義されたクラスに変換
                deviceInfo = global::DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert.DeviceInfoParameter.ToResSdkIF(resMessage);

            }
            return statusInfo;

        }

        /// <summary>
        /// 画面切替を通知する。
        /// </summary>
        /// <param name="reqChangeScreen">画面切替コマンド</param>
        /// <returns>処理結果</returns>
        public override StatusInfo ChangeScreen(
            ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The V3_5 ChangeScreenParameter converter builds the 3.5 message from the SDK
            // request.
            AppReqExtChangeScreen reqMessage = global::DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtChangeScreen resMessage = new AppResExtChangeScreen();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            // The response message is filled by the call but never converted or returned, so the
            // caller learns only the merged status.
            this.AddErrorInfo(this.m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// ネイティブアプリを終了する。
        /// </summary>
        /// <param name="reqCloseApplication">アプリ終了コマンド</param>
        /// <returns>処理結果</returns>
        public override StatusInfo CloseApplication(
            ReqCloseApplication reqCloseApplication)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            AppReqExtCloseApplication reqMessage = global::DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtCloseApplication resMessage = new AppResExtCloseApplication();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            // As in ChangeScreen, the response message is discarded after the call and only the
            // merged status reaches the caller.
            this.AddErrorInfo(this.m_Main.AppReqExtCloseApplication(reqMessage, ref resMessage), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        /// ジョブ受付状態変更を通知する。
        /// </summary>
        /// <param name="reqSetJobReceiptState">ジョブ受付状態変更コマンド</param>
        /// <returns>処理結果</returns>
        public override StatusInfo SetJobReceiptState(
            ReqSetJobReceiptState reqSetJobReceiptState)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            AppReqExtSetJobReceiptState reqMessage = global::DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtSetJobReceiptState resMessage = new AppResExtSetJobReceiptState();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            // Only the status is returned; the response message filled by this call is not read.
            this.AddErrorInfo(this.m_Main.AppReqExtSetJobReceiptState(reqMessage, ref resMessage), ref statusInfo);

            return statusInfo;
        }

        /// <summary>
        ///  ジョブ開始を通知する。
        /// </summary>
        /// <param name="reqStartJob">ジョブ開始コマンド</param>
        /// <returns>処理結果</returns>
        public override StatusInfo StartJob(
            ReqStartJob reqStartJob)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            AppReqExtStartJob reqMessage = global::DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert.StartJobParameter.ToReqMessage(reqStartJob);
            reqMessage.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtStartJob resMessage = new AppResExtStartJob();

            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";

            // The job-start response is not read either, and the merged status is the whole
            // result.
            this.AddErrorInfo(this.m_Main.AppReqExtStartJob(reqMessage, ref resMessage), ref statusInfo);

            return statusInfo;
        }
        #endregion/Function
    }
}
