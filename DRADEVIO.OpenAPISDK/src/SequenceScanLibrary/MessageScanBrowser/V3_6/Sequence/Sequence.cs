/*
 * Adapts the SDK browser operations to version 3.6 protocol messages and back. Each public
 * operation builds a request, usually through a Convert helper, and sets its function version from
 * the shared main control manager's settings. It then sends the request through that manager and
 * folds the returned message status into a new SDK status whose total starts at "1". AddErrorInfo
 * is the shared step that carries a non-normal total status and its error entries across. Confirm
 * and GetDeviceInfo also convert the reply into their ref argument, but only while the status is
 * still "1"; the other operations return only the status.
 */
using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Sequence
{
    using MainControlManager = DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.MainControlManager;
    /// <summary>
    /// Implements the SequenceManager operations for the 3.6 message set. Its only own field is the
    /// manager reference, so the instance keeps no per-call state between operations and each call
    /// builds its request, reply and status from scratch.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Shared by every operation: each call reads FunctionVersionSetting from its
        /// DeviceCommunicationSetting and sends through one of its AppReqExt methods. It must
        /// therefore be non-null before any operation runs.
        /// </summary>
        MessageScanBrowser3_6Library.MainControlManager m_Main = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Sequence(MessageScanBrowser3_6Library.MainControlManager main)
        {
            // Stored as given with no null check, so a null manager shows up only when an
            // operation first dereferences it.
            m_Main = main;
        }

        /// <summary>
        /// Message Scan Browser用のステータスをメッセージ変換ツール用の
        /// ステータスに変換し、引数のステータス情報にセットされている
        /// ステータス情報にエラー情報を追加する
        /// </summary>
        private void AddErrorInfo(MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Status "1" is treated as normal; a non-normal total status is always copied, and its
            // error list is merged when one is present.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //ステータスがNormalでない場合は、エラー情報追加処理開始
            if ((object)messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                //トータルステータス情報セット
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // With a non-normal total but no error entries, the caller still gets the copied
                // total status, and any error list it already has is left as it was.
                if ((object)messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }
                //エラー情報リストを初期化
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // Created only when missing, so entries already on the caller's status are
                    // appended to rather than replaced.
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                //エラーの数だけエラー情報を追加
                foreach (MessageScanBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    //エラー情報のコピー
                    object srcStatusErrorInfo = errorInfo;
                    // A fresh target for each entry, typed as object because AToB takes its
                    // destination by ref as object.
                    object dstStatusErrorInfo = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    // Entries whose copy fails are skipped without any other effect, because the
                    // total status was already set above. For example, a reply with a non-normal
                    // total and three errors, one of which fails to copy, yields that total plus
                    // two appended entries.
                    if (new Convert.CopyValue().AToB(srcStatusErrorInfo, ref dstStatusErrorInfo))
                    {
                        //コピーが成功したらエラー情報リストに追加する。
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = ((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)dstStatusErrorInfo).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(statusErrorInfo);
                    }
                }
            }
        }

        /// <summary>
        /// 画面回復の状態をチェック
        /// </summary>
        ///<param name = "reqConfirm">SequenceScanLibrary用：画面回復状態取得要求情報</param>
        ///<param name = "resConfirm">SequenceScanLibrary用：画面回復状態取得応答情報</param>
        ///<returns>ステータス情報</returns>
        ///<remarks>
        /// 以下のライブラリのメソッドを使用する。
        /// No | ライブラリ名                     | メソッド名
        /// ---+-------------------------------+----------------------------
        /// 1  | MessageScanBrowser3_6Library    | MainControlManager
        ///    |                               |    .AppReqExtConfirm
        /// ---+-------------------------------+----------------------------
        ///</remarks>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            // The trace text is built from the runtime type name and the reflected method name, so
            // the log shows the concrete class even though the method overrides a base one.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //リクエストメッセージ作成
            AppReqExtConfirm appReqExtConfirm = Convert.ConfirmParameter.ToReqMessage(reqConfirm);
            //ファンクションバージョン設定
            appReqExtConfirm.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //レスポンスメッセージ作成
            AppResExtConfirm appResExtConfirm = new AppResExtConfirm();

            //ステータス作成
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // The status starts as "1" and stays so unless the reply reports a non-normal status.
            status.TotalStatus = "1";

            //画面回復の状態チェック(画面回復確認コマンド送信)
            AddErrorInfo(m_Main.AppReqExtConfirm(appReqExtConfirm, ref appResExtConfirm), ref status);

            // The reply is converted only when the status is still "1". On any other status,
            // resConfirm keeps whatever the caller passed in, so callers must check the returned
            // status before reading it.
            if (status.TotalStatus.Equals("1"))
            {
                //SDK-IF形式に戻す
                resConfirm = Convert.ConfirmParameter.ToResSdkIF(appResExtConfirm);
            }

            // Holds either "1" with no added errors, or the reply's total status with the error
            // entries that copied successfully.
            return status;
        }

        /// <summary>
        /// 機器情報取得
        /// </summary>
        ///<param name = "deviceInfo">SequenceScanLibrary用：機器情報</param>
        ///<returns>ステータス情報</returns>
        ///<remarks>
        /// 以下のライブラリのメソッドを使用する。
        /// No | ライブラリ名                     | メソッド名
        /// ---+-------------------------------+----------------------------
        /// 1  | MessageScanBrowser3_6Library    | MainControlManager
        ///    |                               |    .AppReqExtGetDeviceInfo
        /// ---+-------------------------------+----------------------------
        ///</remarks>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //リクエストメッセージ作成
            AppReqExtGetDeviceInfo appReqExtGetDeviceInfo = new AppReqExtGetDeviceInfo();
            // This operation has no SDK request to map, so a new message gets only the function
            // version before it is sent.
            appReqExtGetDeviceInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //レスポンスメッセージ作成
            AppResExtGetDeviceInfo appResExtGetDeviceInfo = new AppResExtGetDeviceInfo();

            //ステータス作成
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";

            //情報取得操作要求(情報取得コマンド送信)
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(appReqExtGetDeviceInfo, ref appResExtGetDeviceInfo), ref status);

            // Follows the same rule as Confirm: deviceInfo is replaced by a newly converted object
            // only on "1" and is otherwise left untouched.
            if (status.TotalStatus.Equals("1"))
            {
                //SDK-IF形式に戻す
                deviceInfo = Convert.DeviceInfoParameter.ToResSdkIF(appResExtGetDeviceInfo);
            }

            // On a non-normal reply, this status is the only sign that deviceInfo was not filled.
            return status;

        }

        /// <summary>
        /// リモート操作画面遷移
        /// </summary>
        ///<param name = "reqChangeScreen">SequenceScanLibrary用：リモート操作画面遷移要求情報</param>
        ///<returns>ステータス情報</returns>
        ///<remarks>
        /// 以下のライブラリのメソッドを使用する。
        /// No | ライブラリ名                     | メソッド名
        /// ---+-------------------------------+----------------------------
        /// 1  | MessageScanBrowser3_6Library    | MainControlManager
        ///    |                               |    .AppReqExtChangeScreen
        /// ---+-------------------------------+----------------------------
        ///</remarks>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            // The reply message is passed by ref and then not read again, so success or failure
            // reaches the caller only through the returned status.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //リクエストメッセージ作成
            AppReqExtChangeScreen appReqExtChangeScreen = Convert.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            //ファンクションバージョン設定
            appReqExtChangeScreen.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //レスポンスメッセージ作成
            AppResExtChangeScreen appResExtChangeScreen = new AppResExtChangeScreen();

            //ステータス作成
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";

            //リモート操作画面遷移(画面遷移コマンド送信)
            AddErrorInfo(m_Main.AppReqExtChangeScreen(appReqExtChangeScreen, ref appResExtChangeScreen), ref status);

            // Normal completion returns "1" with no errors added; anything else carries the
            // reply's total and its copied errors.
            return status;

        }

        /// <summary>
        /// 連携アプリ終了
        /// </summary>
        ///<param name = "reqCloseApplication">SequenceScanLibrary用：連携アプリ終了要求</param>
        ///<returns>ステータス情報</returns>
        ///<remarks>
        /// 以下のライブラリのメソッドを使用する。
        /// No | ライブラリ名                     | メソッド名
        /// ---+-------------------------------+----------------------------
        /// 1  | MessageScanBrowser3_6Library    | MainControlManager
        ///    |                               |    .AppReqExtCloseApplication
        /// ---+-------------------------------+----------------------------
        ///</remarks>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo CloseApplication(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication reqCloseApplication)
        {
            // Follows the same convert, set version, send and merge sequence as ChangeScreen, with
            // no reply data handed back.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //リクエストメッセージ作成
            AppReqExtCloseApplication appReqExtCloseApplication = Convert.CloseApplicationParameter.ToReqMessage(reqCloseApplication);
            //ファンクションバージョン設定
            appReqExtCloseApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //レスポンスメッセージ作成
            AppResExtCloseApplication appResExtCloseApplication = new AppResExtCloseApplication();

            //ステータス作成
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";

            //連携アプリ終了要求(アプリ終了コマンド送信)
            AddErrorInfo(m_Main.AppReqExtCloseApplication(appReqExtCloseApplication, ref appResExtCloseApplication), ref status);

            // Nothing from the reply body reaches the caller; only the status is returned.
            return status;

        }

        /// <summary>
        /// 受信ジョブの状態設定
        /// </summary>
        ///<param name = "reqSetJobReceiptState">SequenceScanLibrary用：設定状態情報</param>
        ///<returns>ステータス情報</returns>
        ///<remarks>
        /// 以下のライブラリのメソッドを使用する。
        /// No | ライブラリ名                     | メソッド名
        /// ---+-------------------------------+----------------------------
        /// 1  | MessageScanBrowser3_6Library    | MainControlManager
        ///    |                               |    .AppReqExtSetJobReceiptState
        /// ---+-------------------------------+----------------------------
        ///</remarks>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo SetJobReceiptState(
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqSetJobReceiptStateNS.ReqSetJobReceiptState reqSetJobReceiptState)
        {
            // The receipt-state request is mapped from the SDK request first, so its function
            // version must be assigned after the conversion returns the new message.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //リクエストメッセージ作成
            AppReqExtSetJobReceiptState appReqExtSetJobReceiptState = Convert.SetJobReceiptStateParameter.ToReqMessage(reqSetJobReceiptState);
            //ファンクションバージョン設定
            appReqExtSetJobReceiptState.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //レスポンスメッセージ作成
            AppResExtSetJobReceiptState appResExtSetJobReceiptState = new AppResExtSetJobReceiptState();

            //ステータス作成
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            status.TotalStatus = "1";

            //受信ジョブの状態設定(受信ジョブ状態設定コマンド送信)
            AddErrorInfo(m_Main.AppReqExtSetJobReceiptState(appReqExtSetJobReceiptState, ref appResExtSetJobReceiptState), ref status);

            // Returns only the merged status; the reply message filled by the manager is dropped
            // here.
            return status;
        }

        /// <summary>
        /// ジョブ開始指示要求メッセージ送信
        /// </summary>
        ///<param name = "reqStartJob">SequenceScanLibrary用：ジョブ開始指示要求情報</param>
        ///<returns>ステータス情報</returns>
        ///<remarks>
        /// 以下のライブラリのメソッドを使用する。
        /// No | ライブラリ名                     | メソッド名
        /// ---+-------------------------------+----------------------------
        /// 1  | MessageScanBrowser3_6Library    | MainControlManager
        ///    |                               |    .AppReqExtStartJob
        /// ---+-------------------------------+----------------------------
        ///</remarks>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo StartJob(
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob reqStartJob)
        {
            // The function version is assigned after ToReqMessage because that conversion builds a
            // new message object; setting a version before it would be lost on the discarded
            // object.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //リクエストメッセージ作成
            AppReqExtStartJob appReqExtStartJob = Convert.StartJobParameter.ToReqMessage(reqStartJob);
            //ファンクションバージョン設定
            appReqExtStartJob.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            //レスポンスメッセージ作成
            AppResExtStartJob appResExtStartJob = new AppResExtStartJob();

            //ステータス作成
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo status = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // Like every operation here, the status starts at "1" and is only overwritten when the
            // reply reports something else.
            status.TotalStatus = "1";

            //ジョブ開始指示要求(ジョブ開始指示コマンド送信)
            AddErrorInfo(m_Main.AppReqExtStartJob(appReqExtStartJob, ref appResExtStartJob), ref status);

            // The caller learns whether the job start was accepted only from this status.
            return status;

        }
    }
}
