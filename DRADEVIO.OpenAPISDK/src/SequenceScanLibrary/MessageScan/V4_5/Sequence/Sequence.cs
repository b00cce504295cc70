/*
 * Passes device-info, Confirm and ChangeScreen calls from the sequence layer down to the version
 * 4.5 message layer held in m_Main. Each public method builds a message request and sets its
 * function version from m_Main's communication settings. It then calls the matching m_Main method
 * and hands the returned message status to AddErrorInfo. Each method starts its status at "1", so
 * AddErrorInfo only overwrites it on failure. A response is converted back into the sequence-layer
 * type only while the status is still "1"; otherwise the caller's ref argument is left as it was.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using System.Reflection;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageScan4_5Library.MainControlManager;
    /// <summary>
    /// Version 4.5 implementation of SequenceManager; m_MFPLogInfo used in every trace call is
    /// inherited from the base class, as it is not declared here.
    /// </summary>
    class Sequence : SequenceManager
    {
        /// <summary>
        /// メインクラス
        /// </summary>
        private MainControlManager m_Main = null;

        /// <summary>
        /// コンストラクタ情報
        /// 引数でバージョン別にインスタンスを生成するクラスを指定している。
        /// 以下はバージョン4.5のため、バージョン4.5のインスタンスを生成するクラスを指定している。
        /// </summary>
        /// <param name="main">バージョン別のインスタンスを生成するクラス</param>
        public Sequence(MainControlManager main)
        {
            // Precondition: main must not be null, since every public method dereferences m_Main
            // without a check.
            m_Main = main;
        }

        /// <summary>
        /// エラー情報付加メソッド
        /// </summary>
        /// <param name="messageStatusInfo">エラーを付加するデータ(Message層)</param>
        /// <param name="sequenceStatusInfo">エラーを付加するデータ(Sequence層)</param>
        private void AddErrorInfo(MessageScan4_5Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
        {
            // Errors are merged only when a status exists, its TotalStatus is not "1" and an error
            // list is present; a missing status or a TotalStatus other than "1" always replaces the
            // caller's TotalStatus.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // エラー情報付加
            // エラー情報がある場合は、エラー情報を付加
            if (messageStatusInfo == null || messageStatusInfo.TotalStatus != "1")
            {
                // Example: a message TotalStatus of "2" sets the caller's status to "2". A null
                // status or a null TotalStatus sets it to an empty string, which the callers treat
                // as failure because it is not "1".
                sequenceStatusInfo.TotalStatus = (messageStatusInfo != null && messageStatusInfo.TotalStatus != null) ? messageStatusInfo.TotalStatus : string.Empty;
            }
            if (messageStatusInfo != null &&
                messageStatusInfo.TotalStatus != "1" && messageStatusInfo.ErrorInfoList != null &&
                messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                //エラー情報初期化
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The list is created only when absent, so entries already on the caller's
                    // status are kept and new ones are appended after them.
                    sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                }

                foreach (MessageScan4_5Library.IF.StatusInfoNS.StatusErrorInfo errorinfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Both values are typed as object because AToB works on object parameters;
                    // aInfo is passed by ref, so the copied result is read back from it.
                    object bInfo = errorinfo;
                    object aInfo = new StatusErrorInfo();
                    CopyValue copy = new CopyValue();
                    bool ret = copy.AToB(bInfo, ref aInfo);
                    // An error that fails to copy is skipped without notice, so the sequence list
                    // can hold fewer entries than the message list.
                    if (ret)
                    {
                        // The copied info is cloned before it is added, so the list holds its own
                        // instance rather than the one AToB filled.
                        StatusErrorInfo info = ((StatusErrorInfo)aInfo).Clone();

                        sequenceStatusInfo.ErrorInfoList.Add(info);
                    }
                }
            }
        }

        /// <summary>
        /// デバイス情報取得
        /// </summary>
        /// <param name="deviceInfo">デバイス情報</param>
        /// <returns>ステータス情報</returns>
        public override StatusInfo GetDeviceInfo(ref DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // 機能コントロール実行
            MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo reqGetDevice = new MessageScan4_5Library.IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();

            //ファンクションバージョン設定
            reqGetDevice.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo resGetDevice = new MessageScan4_5Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();
            StatusInfo statusInfo = new StatusInfo();
            // Success is assumed as "1" and only replaced if AddErrorInfo finds a failing status.
            statusInfo.TotalStatus = "1";
            // The m_Main call returns the message-layer status, and resGetDevice is filled through
            // its ref parameter.
            AddErrorInfo(this.m_Main.AppReqExtGetDeviceInfo(reqGetDevice, ref resGetDevice), ref statusInfo);
            // deviceInfo is replaced only on success; on failure the caller keeps the value it
            // passed in.
            if (statusInfo.TotalStatus.Equals("1"))
            {
                //デバイス情報情報変換
                deviceInfo = DeviceInfoParameter.ToResSdkIF(resGetDevice);
            }

            return statusInfo;
        }

        /// <summary>
        /// Confirm実行
        /// </summary>
        /// <param name="reqConfirm">Confirmデータ</param>
        /// <param name="resConfirm">確認応答データ</param>
        /// <returns>ステータス情報</returns>
        public override StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // ConfirmParameter here resolves to the version 4.5 converter imported at the top of
            // the file.
            MessageScan4_5Library.IF.AppReqExtConfirmNS.AppReqExtConfirm reqConfirmInfo = ConfirmParameter.ToReqMessage(reqConfirm);

            //ファンクションバージョン設定
            reqConfirmInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm resConfirmInfo = new MessageScan4_5Library.IF.AppResExtConfirmNS.AppResExtConfirm();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(this.m_Main.AppReqExtConfirm(reqConfirmInfo, ref resConfirmInfo),ref statusInfo);
            if (statusInfo.TotalStatus.Equals("1"))
            {
                //Confirm情報変換
                resConfirm = ConfirmParameter.ToResSdkIF(resConfirmInfo);
            }

            return statusInfo;
        }

        /// <summary>
        /// ChangeScreen実行
        /// </summary>
        /// <param name="reqChangeScreen">ChangeScreenデータ</param>
        /// <returns>ステータス情報</returns>
        public override StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            MessageScan4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen reqChangeScreenInfo = ChangeScreenParameter.ToReqMessage(reqChangeScreen);

            //ファンクションバージョン設定
            reqChangeScreenInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MessageScan4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen resChangeScreenInfo = new MessageScan4_5Library.IF.AppResExtChangeScreenNS.AppResExtChangeScreen();
            StatusInfo statusInfo = new StatusInfo();
            statusInfo.TotalStatus = "1";
            // The response filled by m_Main is not converted or returned; the caller only receives
            // the status.
            AddErrorInfo(this.m_Main.AppReqExtChangeScreen(reqChangeScreenInfo, ref resChangeScreenInfo),ref statusInfo);

            return statusInfo;
        }
    }
}
