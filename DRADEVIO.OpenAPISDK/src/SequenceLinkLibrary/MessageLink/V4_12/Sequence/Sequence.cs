/*
 * Runs SetApplicationInfo through a MessageLink4_12Library MainControlManager and maps the reply
 * back to a SequenceLink SDK status. SetApplicationInfo converts the SDK request with
 * SetApplicationInfoParameter.ToReqMessage, stamps it with the configured function version and
 * calls the manager. It then passes the returned status to AddErrorInfo. The result starts with
 * TotalStatus "1", and AddErrorInfo overwrites it and appends converted errors only when the reply
 * reports a different status.
 */
using System;

/// <summary>
/// SetApplicationInfo実行クラス
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_12.Sequence
{
    /// <summary>
    /// SetApplicationInfo実行クラス
    /// </summary>
    class Sequence : SequenceManager
    {
        #region メンバ

        /// <summary>
        /// Supplied by the constructor; SetApplicationInfo reads its DeviceCommunicationSetting and
        /// sends the request through it.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageLink4_12Library.MainControlManager m_Main;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">MainControlManager</param>
        public Sequence(DRADEVIO.OpenAPISDK.MessageLink4_12Library.MainControlManager main)
        {
            m_Main = main;
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// StatusErrorInfoのHierarchyのListを移す 
        /// </summary>
        /// <param name="messageStatusInfo">変換元のMessageLinkのStatusInfo</param>
        /// <param name="sequenceStatusInfo">変換先のSequenceLinkのStatusInfo</param>
        private void AddErrorInfo(
            DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
            ref DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
        {
            // Any non-"1" TotalStatus is copied; its error list is copied only when present.
            // Otherwise the caller's preset "1" stays, and a null reply leaves the sequence
            // status untouched.
            if (null != messageStatusInfo
                && messageStatusInfo.TotalStatus != "1")
            {
                // Messageのステータスのコピー
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
                // A failing status without an error list returns here with the status already
                // copied, so the caller gets the code without details.
                if (null == messageStatusInfo.ErrorInfoList || null == messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    return;
                }
                
                // An existing list is appended to rather than replaced, so errors already on
                // sequenceStatusInfo are kept.
                if (null == sequenceStatusInfo.ErrorInfoList)
                {
                    sequenceStatusInfo.ErrorInfoList = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.ErrorInfoList();
                }

                // ErrorInfoListの作成
                foreach (DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.StatusInfoNS.StatusErrorInfo errorInfo in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {
                    // Each error is converted separately by the V4_12 CopyValue; one that fails to
                    // convert is skipped, so the result can hold fewer entries than the reply.
                    object messageObject = errorInfo;
                    object sequenceObject = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo();
                    if (new MessageLink.V4_12.Convert.CopyValue().AToB(messageObject, ref sequenceObject))
                    {
                        // The converted error is cloned, and the object Clone returns is what the
                        // list stores.
                        DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo buf = ((DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo)sequenceObject).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(buf);
                    }
                }
            }
        }

        #endregion

        #region オーバーライドメソッド
        /// <summary>
        /// アプリケーションの設定を保存する
        /// </summary>
        /// <param name="reqSetApplicationInfo">Requestで受け取るSetApplicationInfoのクラス</param>
        /// <returns>正常終了か否か</returns>
        public override DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo SetApplicationInfo(
            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS.ReqSetApplicationInfo reqSetApplicationInfo)
        {

            // Writes a trace entry naming this class and method, using m_MFPLogInfo, before any
            // conversion.
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + GetType().Name + "."
                                                                                + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);


            // SetApplicationInfoを実行する引数を作成
            DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo input = MessageLink.V4_12.Convert.SetApplicationInfoParameter.ToReqMessage(reqSetApplicationInfo);
            // FunctionVersion comes from the manager's DeviceCommunicationSetting rather than from
            // the request, so that setting and its FunctionVersionSetting must already be set on
            // m_Main.
            input.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            // SetApplicationInfoを実行するアウトプットを作成
            DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo output = new DRADEVIO.OpenAPISDK.MessageLink4_12Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo();

            // 変換先メソッドのアウトプット
            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo sequenceOutput = new DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo();

            // 正常終了時に初期化
            sequenceOutput.TotalStatus = "1";

            // SetApplicationInfo実行
            AddErrorInfo(m_Main.AppReqExtSetApplicationInfo(input, ref output), ref sequenceOutput);

            // The caller receives status "1" unless the manager reported a different TotalStatus.
            return sequenceOutput;
        }
        #endregion
    }
}
