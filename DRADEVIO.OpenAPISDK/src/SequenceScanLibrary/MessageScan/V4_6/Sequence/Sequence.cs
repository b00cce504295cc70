/*
 * Runs the V4.6 scan message sequences for device info, version confirmation and screen change.
 * Each public method builds a request message, either new or through a Convert class, and sets its
 * function version from the main control's communication setting. It then sends the request
 * through the main control along with an empty reply object. The message-layer status that comes
 * back is merged by AddErrorInfo into a new sequence-layer status that starts at "1". The reply is
 * converted into the caller's ref parameter only while that status is still "1".
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Sequence
{
    /// <summary>
    /// V4.6用のメッセージシーケンスクラス
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// MainControlオブジェクト
        /// </summary>
        private MessageScan4_6Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main"></param>
        public Sequence(MessageScan4_6Library.MainControlManager main)
        {
            // Every request goes through this object, and its communication setting is read again
            // on each call rather than copied here, so later changes to that setting reach the
            // next request. A null main control fails at the first request, not here.
            this.m_Main = main;
        }

        /// <summary>
        /// エラー発生時の状態情報の設定
        /// </summary>
        /// <param name="messageStatusInfo">メッセージ層の状態情報</param>
        /// <param name="sequenceStatusInfo">シーケンス層の状態情報</param>
        private void AddErrorInfo(
            MessageScan4_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
            ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // ロギング
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // メッセージ層の状態情報に問題がある場合
            if (messageStatusInfo != null && (messageStatusInfo.TotalStatus != "1"))
            {
                // トータルステータスの設定
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                // エラー情報がある場合
                if (messageStatusInfo.ErrorInfoList != null && messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
                {

                    // エラー情報リストがnullの場合
                    if (sequenceStatusInfo.ErrorInfoList == null)
                    {
                        // The list is created only when it is missing, so a list that already
                        // holds entries is added to rather than replaced.
                        sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                    }

                    // エラー情報リストの数分繰り返し
                    foreach (MessageScan4_6Library.IF.StatusInfoNS.StatusErrorInfo s in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                    {
                        // AToB takes its destination by ref as object, so both sides are typed as
                        // object; the destination starts as a new, empty sequence-layer entry for
                        // each message-layer entry.
                        object convertSource = s;
                        object convertDestination = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                        // An entry is added only when AToB returns true; a failed copy is dropped
                        // without notice, while TotalStatus has already been copied. For example,
                        // a message status of "2" with three errors, one of which fails to copy,
                        // leaves the sequence status at "2" with two new entries.
                        if (new CopyValue().AToB(convertSource, ref convertDestination))
                        {
                            // シーケンス層の状態情報にエラー情報を追加
                            sequenceStatusInfo.ErrorInfoList.Add(((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)(convertDestination)).Clone());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// スキャンデバイスの機能情報を取得する
        /// </summary>
        /// <param name="deviceInfo">スキャンデバイスの機能情報</param>
        /// <returns>状態情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(
            ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // ロギング
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // デバイス機能制御要求メッセージ生成
            MessageScan4_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo appGetDeviceInfo = new MessageScan4_6Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // The function version is not part of the caller's input; it comes from the main
            // control's communication setting on every call.
            appGetDeviceInfo.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // デバイス機能制御応答メッセージ生成
            MessageScan4_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo appResDeviceInfo = new MessageScan4_6Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            // 状態情報を初期化
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // The status starts at "1" (normal); only AddErrorInfo can change it, and only when
            // the device reply carries a non-"1" status.
            sequenceStatusInfo.TotalStatus = "1";

            // デバイス機能制御メッセージを送信する。
            AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(appGetDeviceInfo, ref appResDeviceInfo), ref sequenceStatusInfo);

            // トータルステータスが「1」（正常）の場合、応答メッセージ内容を、IFのスキャンデバイスの機能情報メッセージに変換 ※
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // deviceInfo is assigned only on success, so after a failure the caller's variable
                // keeps whatever it held before the call.
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(appResDeviceInfo);
            }

            // 状態情報を返す
            return sequenceStatusInfo;
        }

        /// <summary>
        /// バージョン情報整合性確認開始処理を行う
        /// </summary>
        /// <param name="reqConfirm">バージョン情報整合性確認要求</param>
        /// <param name="resConfirm">バージョン情報整合性確認応答</param>
        /// <returns>状態情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm,
            ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // ロギング
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // バージョン情報整合性確認要求メッセージ生成
            MessageScan4_6Library.IF.AppReqExtConfirmNS.AppReqExtConfirm appReqConfirm =
                Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            // This is assigned after ToReqMessage, so the version from the communication setting
            // is the value that is sent, whatever the conversion left in it.
            appReqConfirm.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // バージョン情報整合性確認応答メッセージ生成
            MessageScan4_6Library.IF.AppResExtConfirmNS.AppResExtConfirm appResConfirm = new MessageScan4_6Library.IF.AppResExtConfirmNS.AppResExtConfirm();

            // 状態情報を初期化
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // This starts as success; if the device reports a failure, even without an error list,
            // the status takes it and the reply is not converted.
            sequenceStatusInfo.TotalStatus = "1";

            // バージョン情報整合性確認メッセージを送信する。
            AddErrorInfo(this.m_Main.AppReqExtConfirm(appReqConfirm, ref appResConfirm), ref sequenceStatusInfo);

            // トータルステータスが「1」（正常）の場合、応答メッセージ内容を、IFのバージョン情報整合性確認応答メッセージに変換 ※
            if (sequenceStatusInfo.TotalStatus.Equals("1"))
            {
                // resConfirm is replaced only when the status is "1"; otherwise the caller's
                // object is returned untouched alongside the error status.
                resConfirm =Convert.ConfirmParameter.ToResSdkIF(appResConfirm);
            }

            // 状態情報を返す
            return sequenceStatusInfo;
        }

        /// <summary>
        /// デバイス画面表示要求メッセージ
        /// </summary>
        /// <param name="reqChangeScreen">デバイス画面表示要求</param>
        /// <returns>状態情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            // ロギング
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // デバイス画面表示要求メッセージ生成
            MessageScan4_6Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen appReqChangeScreen =
                Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            // As in the other sequences, the function version comes from the main control's
            // setting and is applied after the conversion.
            appReqChangeScreen.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // デバイス画面表示応答メッセージ生成
            MessageScan4_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen appResChangeScreen =
                new MessageScan4_6Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();

            // 状態情報を初期化
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // Same starting status as the other sequences: it stays "1" unless the device reply
            // reports a status other than "1".
            sequenceStatusInfo.TotalStatus = "1";

            // デバイス画面表示要求を送信する。
            AddErrorInfo(this.m_Main.AppReqExtChangeScreen(appReqChangeScreen, ref appResChangeScreen), ref sequenceStatusInfo);

            // Only the status is returned; the reply object the main control fills in is not read
            // or passed back to the caller.
            return sequenceStatusInfo;
        }
    }
}
