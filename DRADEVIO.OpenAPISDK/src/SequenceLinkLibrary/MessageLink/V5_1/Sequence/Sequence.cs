using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.AppReqExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.AppResExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_1.Convert;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_1.Sequence
{
	/// <summary>
	/// Passes application-info requests to the message link and converts its status to a sequence
	/// link status.
	/// </summary>
	internal class Sequence : SequenceManager
	{
		private MessageLink5_1Library.MainControlManager m_Main;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="main">メッセージリンク制御</param>
		public Sequence(
			MessageLink5_1Library.MainControlManager main)
		{
			m_Main = main;
		}

		/// <summary>
		/// WSLinkエラー発生時のエラー情報生成処理
		/// </summary>
		/// <param name="messageStatusInfo">メッセージリンクのステータス情報</param>
		/// <param name="sequenceStatusInfo">シーケンスリンクのステータス情報</param>
		private void AddErrorInfo(
			MessageLink5_1Library.IF.StatusInfoNS.StatusInfo messageStatusInfo,
			ref IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
		{
			// ステータス情報チェック
			if (messageStatusInfo != null
				&& messageStatusInfo.TotalStatus != "1")
			{
				// The device's total status replaces the preset one, so any non-"1" value passes
				// through unchanged, with or without an error list.
				sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
				if (messageStatusInfo.ErrorInfoList == null
					|| messageStatusInfo.ErrorInfoList.StatusErrorInfo == null)
				{
					return;
				}
				if (sequenceStatusInfo.ErrorInfoList == null)
				{
					sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
				}
				foreach (MessageLink5_1Library.IF.StatusInfoNS.StatusErrorInfo errorInfo_in in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
				{
					object copyVal_out = new IF.StatusInfoNS.StatusErrorInfo();
					// An error entry that AToB fails to copy is skipped, so the list may hold
					// fewer entries than the device returned.
					if (new CopyValue().AToB(errorInfo_in, ref copyVal_out))
					{
						// A clone is stored so the added entry does not share the converted
						// object.
						IF.StatusInfoNS.StatusErrorInfo errorInfo = ((IF.StatusInfoNS.StatusErrorInfo)copyVal_out).Clone();
						sequenceStatusInfo.ErrorInfoList.Add(errorInfo);
					}
				}
			}

		}
		/// <summary>
		/// アプリケーション情報設定
		/// </summary>
		/// <param name="reqSetApplicationInfo">リクエスト情報</param>
		/// <returns>ステータス情報</returns>
		public override IF.StatusInfoNS.StatusInfo SetApplicationInfo(ReqSetApplicationInfo reqSetApplicationInfo)
		{
			// ロギング
			SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", base.m_MFPLogInfo);
			AppReqExtSetApplicationInfo reqApplication = Convert.SetApplicationInfoParameter.ToReqMessage(reqSetApplicationInfo);
			// The request always carries the function version from the device communication
			// setting, overriding whatever the converter set.
			reqApplication.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

			MessageLink5_1Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo resApplication = new MessageLink5_1Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo();
			IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
			sequenceStatusInfo.TotalStatus = "1";
			// The device call runs before AddErrorInfo, so the result starts as "1" and keeps it
			// unless the device status differs from "1"; a null device status also leaves "1".
			this.AddErrorInfo(m_Main.AppReqExtSetApplicationInfo(reqApplication, ref resApplication), ref sequenceStatusInfo);
			return sequenceStatusInfo;
		}
		
	}
}
