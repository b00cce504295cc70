/*
 * Sends a SetApplicationInfo request to the device through the MessageLink 4.9 control manager and
 * turns the device's status into the SDK status type. SetApplicationInfo converts the request,
 * stamps the configured function version and calls m_Main. It then passes the returned status to
 * AddErrorInfo, which replaces the total status and appends copied error entries only when that
 * status is present and not "1". For example, a device status of "1" gives back a status of "1"
 * with no error list.
 */
using System.Diagnostics;
using System.Reflection;

using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_9.Convert;
using DRADEVIO.OpenAPISDK.MessageLink4_9Library;
using DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.AppReqExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.AppResExtSetApplicationInfoNS;

using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_9.Sequence
{
    /// <summary>
    /// SQLクラス
    /// </summary>
    internal class Sequence : SequenceManager
    {
        #region メンバー変数
        
        /// <summary> 連携言語間制御クラスのインスタンス </summary>
        private MessageLink4_9Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main"></param>
        public Sequence(MessageLink4_9Library.MainControlManager main)
        {
            // Every call in this class dereferences m_Main, so main must not be null.
            m_Main = main;
        }

        #endregion


        #region 内部メソッド

        /// <summary>
        /// エラー情報を設定する
        /// </summary>
        /// <param name="messageStatusInfo"></param>
        /// <param name="sequenceStatusInfo"></param>
        private void AddErrorInfo(DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref StatusInfo sequenceStatusInfo)
        {
            // Nothing is copied when the device status is missing or normal ("1"). The caller's
            // status then stays as it was.
            if (messageStatusInfo != null && "1" != messageStatusInfo.TotalStatus)
            {
                // A non-normal device status replaces the caller's total status, even if error
                // entries are absent or later fail to copy.
                sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;

                // Returning here leaves any ErrorInfoList already on the caller's status as it
                // was.
                if (messageStatusInfo.ErrorInfoList == null || messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
                {
                    return;
                }

                if (sequenceStatusInfo.ErrorInfoList == null)
                {
                    // The list is created only when it is missing. An existing list is kept and
                    // extended rather than replaced.
                    sequenceStatusInfo.ErrorInfoList = new ErrorInfoList();
                }

                // エラー情報を詰め込む
                foreach (DRADEVIO.OpenAPISDK.MessageLink4_9Library.IF.StatusInfoNS.StatusErrorInfo statusErrorInfoMessage in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
                {

                    object statusErrorMessageObj = statusErrorInfoMessage;
                    object statusErrorSequenceObj = new StatusErrorInfo();

                    CopyValue copyValue = new CopyValue();
                    // An entry that AToB reports as not copied is skipped without notice. For
                    // example, three device entries with one failed copy give two entries in the
                    // result.
                    if (copyValue.AToB(statusErrorMessageObj, ref statusErrorSequenceObj))
                    {
                        // A clone of the converted entry is added, not the object AToB filled in.
                        StatusErrorInfo errorInfo = ((StatusErrorInfo)statusErrorSequenceObj).Clone();
                        sequenceStatusInfo.ErrorInfoList.Add(errorInfo);
                    }
                }
            }
        }

        #endregion

        #region オーバーライドメソッド

        /// <summary>
        /// SetApplicationInfoメソッドパターン
        /// </summary>
        /// <param name="reqSetApplicationInfo"></param>
        public override SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo SetApplicationInfo(ReqSetApplicationInfo reqSetApplicationInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            #region リクエストオブジェクトの生成
            
            //パラメータのコピー IF→リクエストオブジェクト
            AppReqExtSetApplicationInfo reqExtSetApplicationInfo = SetApplicationInfoParameter.ToReqMessage(reqSetApplicationInfo);

            //ファンクション種別を追加
            reqExtSetApplicationInfo.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            #endregion

            //レスポンスオブジェクト
            AppResExtSetApplicationInfo resExtSetApplicationInfo = new AppResExtSetApplicationInfo();

            //応答に含まれるステータス情報
            StatusInfo sequenceStatusInfo = new StatusInfo();
            // Stays "1" unless AddErrorInfo finds a non-normal device status.
            sequenceStatusInfo.TotalStatus = "1"; // 正常

            //MFP制御
            //レスポンス変換と返却値取得
            AddErrorInfo(m_Main.AppReqExtSetApplicationInfo(reqExtSetApplicationInfo, ref resExtSetApplicationInfo), ref sequenceStatusInfo);

            //結果取得と返却
            return sequenceStatusInfo;
        }

        #endregion
    }
}
