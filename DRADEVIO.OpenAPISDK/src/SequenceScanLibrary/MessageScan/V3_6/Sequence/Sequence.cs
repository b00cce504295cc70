/*
 * Maps three SDK external-interface operations (device info, confirm and screen change) onto
 * MessageScan 3.6 messages, all sent through the MainControlManager given to the constructor. Each
 * public method builds a request message, stamps it with the function version from the manager's
 * communication settings, sends it, and folds the returned device status into a new SDK status
 * object through AddErrorInfo. A TotalStatus of "1" means success. Only then is a reply converted
 * into the caller's ref parameter; otherwise that argument keeps the value the caller passed.
 * Every method first writes a call trace using m_MFPLogInfo.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageScan3_6Library.MainControlManager;
    /// <summary>
    /// 外部I/F SequenceのMessageScan3.6バージョン処理クラス
    /// </summary>
    internal class Sequence : SequenceManager
    {
        #region private Field

        /// <summary>
        /// MessageScan External I/F クラス
        /// </summary>
        private MainControlManager m_Main;

        #endregion

        #region Constructor

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">External I/F クラス</param>
        public Sequence(MainControlManager main)
        {
            // The manager is kept for the object's lifetime, and every public method dereferences
            // it for both sending and the function version, so those calls throw if it was null.
            m_Main = main;
        }

        #endregion

        #region privte Method

        /// <summary>
        /// エラー情報格納
        /// </summary>
        /// <param name="messageStatusInfo">MESメッセージ形式ステータス情報クラス</param>
        /// <param name="sequenceStatusInfo">SDK独自IF形式ステータス情報クラス</param>
        private void AddErrorInfo(MessageScan3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            //SDK内部トレース
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //エラー情報格納
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                //全体状態格納
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The failing TotalStatus is already copied at this point, so a reply with no
                // error list still reads as a failure; only the detail entries are missing.
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }

                //エラー情報がない場合はnew
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The list is created only when missing, so entries already on the caller's
                    // object are kept and new ones are appended after them.
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                }
                // Example: a device status "2" with three error entries sets TotalStatus to "2"
                // and adds up to three entries, one for each entry that copies successfully.
                foreach (StatusErrorInfo statusErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object input1 = statusErrorInfo;
                    // AToB takes both sides as object with the target by ref, so an empty SDK-side
                    // entry is created first and handed in through an object variable.
                    object output1 = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    CopyValue copyValue1 = new CopyValue();
                    // An entry whose copy returns false is dropped without notice, and the failure
                    // status already set is unaffected.
                    if (copyValue1.AToB(input1, ref output1))
                    {
                        // The ref object is cast back to the SDK entry type, and its Clone() is
                        // what goes into the list.
                        sequenceStatusInfo.ErrorInfoList.Add(((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)output1).Clone());
                    }
                }
            }
        }

        #endregion

        #region Public Method

        #region GetDeviceInfo

        /// <summary>
        /// GetDeviceInfo
        /// </summary>
        /// <param name="deviceInfo">デバイス情報</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            // The status starts as "1" and stays "1" unless AddErrorInfo finds a device status
            // that differs from "1".
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            AppReqExtGetDeviceInfo reqMessage = new AppReqExtGetDeviceInfo();
            // Every request in this class carries the function version taken from the manager's
            // settings at the time of the call.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtGetDeviceInfo resMessage = new AppResExtGetDeviceInfo();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // A device status other than "1" is copied, with or without an error list, so the
            // reply is then not converted.
            statusInfo.TotalStatus = "1";
            // The status the manager returns for the exchange goes straight into AddErrorInfo,
            // while resMessage is filled through ref.
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(reqMessage, ref resMessage), ref statusInfo);
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // On failure this is skipped and deviceInfo keeps whatever the caller passed in.
                deviceInfo = DeviceInfoParameter.ToResSdkIF(resMessage);
            }
            return statusInfo;
        }

        #endregion

        #region Confirm

        /// <summary>
        /// SDK外部I/Fの筐体確認処理
        /// </summary>
        /// <param name="reqConfirm">SDK外部I/F要求パラメーター</param>
        /// <param name="resConfirm">SDK外部I/F応答パラメーター</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(ReqConfirm reqConfirm, ref ResConfirm resConfirm)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            AppReqExtConfirm reqMessage = ConfirmParameter.ToReqMessage(reqConfirm);
            // This is set after conversion, so the value sent is always the one from the settings,
            // whatever the conversion left in FunctionVersion.
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtConfirm resMessage = new AppResExtConfirm();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtConfirm(reqMessage, ref resMessage), ref statusInfo);
            if (statusInfo.TotalStatus.Equals("1"))
            {
                // As with deviceInfo in GetDeviceInfo, resConfirm is replaced only on status "1"
                // and left untouched otherwise.
                resConfirm = ConfirmParameter.ToResSdkIF(resMessage);
            }
            return statusInfo;
        }

        #endregion

        #region ChangeScreen

        /// <summary>
        /// SDK外部I/Fの画面遷移処理
        /// </summary>
        /// <param name="reqChangeScreen">SDK外部I/F要求パラメーター</param>
        /// <returns>ステータス情報</returns>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(ReqChangeScreen reqChangeScreen)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            AppReqExtChangeScreen reqMessage = ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            reqMessage.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            AppResExtChangeScreen resMessage = new AppResExtChangeScreen();
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo statusInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            statusInfo.TotalStatus = "1";
            // The manager fills resMessage, but nothing converts it, so the caller learns the
            // outcome only from the returned status.
            AddErrorInfo(m_Main.AppReqExtChangeScreen(reqMessage, ref resMessage), ref statusInfo);
            return statusInfo;
        }

        #endregion

        #endregion
    }
}
