/*
 * Adapts three sequence-level operations (device info, confirm and screen change) to the
 * message-layer API reached through a shared main control manager. Each public method builds a
 * message request stamped with the configured function version and starts the keep-alive thread
 * when a request timeout is set. It then calls the matching message API and folds the returned
 * status into a fresh sequence status seeded with "1". GetDeviceInfo and Confirm map response data
 * back only while that status is still "1". Otherwise the caller's ref argument is left unchanged,
 * and the errors collected by AddErrorInfo describe the failure.
 */
using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert;

using SeqIF    = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using SeqScan  = DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Convert;
using Msg      = DRADEVIO.OpenAPISDK.MessageScan3_5Library;
using MsgIF    = DRADEVIO.OpenAPISDK.MessageScan3_5Library.IF;
                                                        
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_5.Sequence
{
    /// <summary>
    /// Overrides the SequenceManager operations for this message version, and every override keeps
    /// the same order: request, keep-alive, call, status merge, then mapping.
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// Supplies the function version and keep-alive timeout read on every call and performs the
        /// actual message API calls; if it is null, every operation throws on its first use.
        /// </summary>
        private Msg.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">MainNameSpaceのインスタンス(関連ロジック間で同一のインスタンス)</param>
        public Sequence(Msg.MainControlManager main)
        {
            m_Main = main;
        }


        /// <summary>
        /// メッセージ部の処理結果を、sequence部の処理結果(エラー情報)リストに格納する
        /// </summary>
        private void AddErrorInfo(MsgIF.StatusInfoNS.StatusInfo messageStatusInfo, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // The method name is built at runtime only for the trace line, so the log names the
            // runtime type and this method.
            string METHOD_NAME = GetType().Name + "." + MethodBase.GetCurrentMethod().Name;
            SDKTrace.Trace("Call " + METHOD_NAME + " Method", m_MFPLogInfo);


            // Any non-"1" status is copied to the sequence status, and only one that carries an
            // error list also has its errors merged, so a success or a null status leaves the
            // sequence status at whatever the caller had set.
            if ((messageStatusInfo != null) && (messageStatusInfo.TotalStatus != "1"))
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
            }
            if ((messageStatusInfo != null)
                && (messageStatusInfo.TotalStatus != "1") 
                && (messageStatusInfo.ErrorInfoList != null)
                && (messageStatusInfo.ErrorInfoList.StatusErrorInfo != null))
            {

                //<sequence>ステータス情報にセットする
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // The list is created only when there is an error to add, so a status that never
                // meets an error keeps a null ErrorInfoList.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                // Errors are appended after any already in the list rather than replacing them.
                foreach (MsgIF.StatusInfoNS.StatusErrorInfo MessageSatausErrorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    object srcobj = MessageSatausErrorInfo;
                    object dstobj = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    CopyValue CopyValue = new CopyValue();
                    // Each message-layer error is copied into a new sequence-layer error object.
                    // When AToB reports failure, that entry is skipped with no other trace, so the
                    // sequence list can hold fewer entries than the message list.
                    if (CopyValue.AToB(srcobj, ref dstobj))
                    {
                        //コピー出来たら、エラー情報リストに格納する
                        DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo SequenceSatausErrorInfo = ((DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusErrorInfo)dstobj).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(SequenceSatausErrorInfo);
                    }
                }
            }

        }

        /// <summary>
        /// Example: if the message call returns status "3" with two errors, sequenceStatus becomes
        /// "3" with those two errors and deviceInfo keeps whatever the caller passed in. A null
        /// status from the message layer leaves "1" in place, so the response is still mapped.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo GetDeviceInfo(ref DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo deviceInfo)
        {
            string METHOD_NAME = GetType().Name + "." + MethodBase.GetCurrentMethod().Name;
            SDKTrace.Trace("Call " + METHOD_NAME + " Method", m_MFPLogInfo);

            //(2)メッセージライブラリAPI（メッセージ層）呼び出し
            MsgIF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo requestAppReq = new MsgIF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo();
            // The response object is created empty here and filled by the message API through its
            // ref parameter.
            requestAppReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            MsgIF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo responseAppRes = new MsgIF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo();

            //KeepAliveしていないとKeepAliveThreadが開始されていないのでその場合のみ引数勝手に追加, なしの場合もありうる。
            if (m_Main.DeviceCommunicationSetting.KeepAliveSetting.RequestTimeOut > 0)
            {
                // Runs only when the configured timeout is positive; with zero or a negative value
                // the request goes out without starting keep-alive. The check repeats before every
                // request.
                m_Main.StartKeepAliveThread();
            }

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatus = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            // Seeded with "1" because AddErrorInfo overwrites the status only with a different
            // value, and the mapping check below depends on this seed surviving.
            sequenceStatus.TotalStatus = "1";
            AddErrorInfo(m_Main.AppReqExtGetDeviceInfo(requestAppReq,ref responseAppRes), ref sequenceStatus);


            //(3)メッセージライブラリAPIの戻り値の検証
            if ("1" == sequenceStatus.TotalStatus)
            {
                //(5)API-Functionの引数にメッセージライブラリの引数をmapする
                deviceInfo = SeqScan.DeviceInfoParameter.ToResSdkIF(responseAppRes);
            }

            //(7)処理結果の返却
            return sequenceStatus;
        }

        /// <summary>
        /// Follows the same flow as GetDeviceInfo, except that the request comes from reqConfirm
        /// through ConfirmParameter, and resConfirm is replaced only while the status stays "1".
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo Confirm(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm reqConfirm, ref DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm)
        {
            string METHOD_NAME = GetType().Name + "." + MethodBase.GetCurrentMethod().Name;
            SDKTrace.Trace("Call " + METHOD_NAME + " Method", m_MFPLogInfo);

            //(2)メッセージライブラリAPI（メッセージ層）呼び出し
            MsgIF.AppReqExtConfirmNS.AppReqExtConfirm requestAppReq = SeqScan.ConfirmParameter.ToReqMessage(reqConfirm);
            requestAppReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MsgIF.AppResExtConfirmNS.AppResExtConfirm responseAppRes = new MsgIF.AppResExtConfirmNS.AppResExtConfirm();


            //KeepAliveしていないとKeepAliveThreadが開始されていないのでその場合のみ引数勝手に追加, なしの場合もありうる。
            if (m_Main.DeviceCommunicationSetting.KeepAliveSetting.RequestTimeOut > 0)
            {
                m_Main.StartKeepAliveThread();
            }

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatus = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatus.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtConfirm(requestAppReq, ref responseAppRes), ref sequenceStatus);

            //(3)メッセージライブラリAPIの戻り値の検証
            if ("1" == sequenceStatus.TotalStatus)
            {
                //(5)API-Functionの引数にメッセージライブラリの引数をmapする
                resConfirm = SeqScan.ConfirmParameter.ToResSdkIF(responseAppRes);
            }

            //(7)処理結果の返却
            return sequenceStatus;
        }

        /// <summary>
        /// Unlike the other two operations, the message response is filled but never mapped back,
        /// so the caller receives only the status and its errors.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo ChangeScreen(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen reqChangeScreen)
        {
            string METHOD_NAME = GetType().Name + "." + MethodBase.GetCurrentMethod().Name;
            SDKTrace.Trace("Call " + METHOD_NAME + " Method", m_MFPLogInfo);

            //(2)メッセージライブラリAPI（メッセージ層）呼び出し
            MsgIF.AppReqExtChangeScreenNS.AppReqExtChangeScreen requestAppReq = SeqScan.ChangeScreenParameter.ToReqMessage(reqChangeScreen);
            requestAppReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            MsgIF.AppResExtChangeScreenNS.AppResExtChangeScreen responseAppRes = new MsgIF.AppResExtChangeScreenNS.AppResExtChangeScreen();


            //KeepAliveしていないとKeepAliveThreadが開始されていないのでその場合のみ引数勝手に追加, なしの場合もありうる。
            if (m_Main.DeviceCommunicationSetting.KeepAliveSetting.RequestTimeOut > 0)
            {
                m_Main.StartKeepAliveThread();
            }

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo sequenceStatus = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.StatusInfoNS.StatusInfo();
            sequenceStatus.TotalStatus = "1";

            AddErrorInfo(m_Main.AppReqExtChangeScreen(requestAppReq, ref responseAppRes), ref sequenceStatus);

            //(7)処理結果の返却
            return sequenceStatus;
        }
    }
}
