/*
 * Implements the sequence-level SetApplicationInfo for the 4.13 message library. It converts the
 * sequence request into an AppReqExtSetApplicationInfo message, stamps the device's configured
 * function version on it, and sends it through MainControlManager. AddErrorInfo folds the status
 * returned by that call into a new sequence StatusInfo, copying the total status and converting
 * each error entry with CopyValue. Other SequenceManager operations are not overridden and keep
 * the base behaviour.
 */
using System;
using System.Reflection;

using CommSetting = DRADEVIO.OpenAPISDK.MessageLink4_13Library;
using ParamMsg    = DRADEVIO.OpenAPISDK.MessageLink4_13Library.IF;
using ParamSeq    = DRADEVIO.OpenAPISDK.SequenceLinkLibrary;
using Func        = DRADEVIO.OpenAPISDK.MessageLink4_13Library;
using CommLogger  = DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using IF = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using ConvFunc = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_13.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_13.Sequence
{
    /// <summary>
    /// シーケンス機能クラス
    /// </summary>
    internal class Sequence : SequenceManager
    {
        /// <summary>
        /// メイン制御クラス
        /// </summary>
        private CommSetting.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">メインクラス</param>
        public Sequence(CommSetting.MainControlManager main)
        {
            this.m_Main = main;
        }
        
        /// <summary>
        /// Messageの結果Statusの内容をSequenceの結果にコピーします
        /// </summary>
        /// <param name="messageStatusInfo">Messageの結果Status</param>
        /// <param name="sequenceStatusInfo">Sequenceの結果Status</param>
        private void AddErrorInfo(ParamMsg.StatusInfoNS.StatusInfo messageStatusInfo, ref IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // A null message status leaves the sequence status as passed in. Any total status
            // other than "1" replaces it, even when the message brings no error entries.
            if (messageStatusInfo != null && messageStatusInfo.TotalStatus != "1")
            {
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
            }

            // Messageの結果Statusの内容確認します
            if (messageStatusInfo != null &&
                messageStatusInfo.TotalStatus != "1" &&
                messageStatusInfo.ErrorInfoList != null &&
                messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
            {
                // The message TotalStatus overwrites the sequence value whenever it is not
                // success.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                // The error list is created only when there are entries to add; entries are
                // appended to a list that already exists.
                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
                }

                foreach (ParamMsg.StatusInfoNS.StatusErrorInfo data in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Each entry is converted into a new sequence StatusErrorInfo. An entry that
                    // fails to convert is left out, and a clone of each converted entry is what
                    // gets added.
                    object objA = data;
                    object objB = new ParamSeq.IF.StatusInfoNS.StatusErrorInfo();

                    // Messageの結果StatusのErrorInfoの内容にSequenceの結果StatusのErrorInfoにコピーします
                    if (new ConvFunc.CopyValue().AToB(objA, ref objB))
                    {
                        ParamSeq.IF.StatusInfoNS.StatusErrorInfo retObject =
                            ((ParamSeq.IF.StatusInfoNS.StatusErrorInfo)objB).Clone();

                        sequenceStatusInfo.ErrorInfoList.Add(retObject);
                    }
                }
            }
        }

        /// <summary>
        /// 安心SDKよりアプリケーション情報を設定する
        /// </summary>
        /// <param name="reqSetApplicationInfo">SetApplicationInfo要求用シーケンスパラメータ</param>
        /// <returns>SetApplicationInfo応答用シーケンスパラメータ</returns>
        public override IF.StatusInfoNS.StatusInfo SetApplicationInfo(IF.ReqSetApplicationInfoNS.ReqSetApplicationInfo reqSetApplicationInfo)
        {
            ParamMsg.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo req;
            ParamMsg.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo res;

            IF.StatusInfoNS.StatusInfo statusInfo;

            // Debug Log
            CommLogger.SDKTrace.Trace("Call " + this.GetType().Name + "." +
                System.Reflection.MethodBase.GetCurrentMethod().Name + " Method",
                this.m_MFPLogInfo);

            // シーケンス→メッセージ変換
            req = ConvFunc.SetApplicationInfoParameter.ToReqMessage(reqSetApplicationInfo);
            // The version from the caller's request is not used; the request always carries the
            // configured function version.
            req.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            res = new ParamMsg.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo();

            statusInfo = new ParamSeq.IF.StatusInfoNS.StatusInfo();
            // The status starts at "1", and AddErrorInfo changes it only when the returned message
            // status holds another value.
            statusInfo.TotalStatus = "1";

            // メッセージパラメータを設定
            this.AddErrorInfo(this.m_Main.AppReqExtSetApplicationInfo(req, ref res), ref statusInfo);

            return statusInfo;
        }
    }
}
