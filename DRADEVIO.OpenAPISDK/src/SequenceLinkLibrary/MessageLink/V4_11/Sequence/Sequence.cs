/*
 * Sends a set-application-info request from the SDK to the device through the 4.11 main control
 * manager and turns the device's reply status into an SDK status object. SetApplicationInfo
 * converts the request, stamps the configured function version and calls the manager. It then
 * hands the returned status to AddErrorInfo, which merges it into a status that starts at
 * TotalStatus "1".
 */
using System;
using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_11.Sequence
{
	/// <summary>
	/// Sequence制御を管轄するシーケンスのGripクラスです。
	/// </summary>
	internal class Sequence : SequenceManager
	{
		#region フィールド

		/// <summary>
		/// MainControlManager
		/// </summary>
		private MessageLink4_11Library.MainControlManager m_Main;

		#endregion // フィールド

		#region コンストラクタ

		/// <summary>
		/// コンストラクタ
		/// </summary>
		/// <param name="main">main</param>
		public Sequence(MessageLink4_11Library.MainControlManager main)
		{
			// The manager supplies both the configured function version and the call that reaches
			// the device.
			m_Main = main;
		}

		#endregion // コンストラクタ

		#region AddErrorInfo

		/// <summary>
		/// ErrorInfo の設定
		/// </summary>
		/// <param name="messageStatusInfo">messageStatusInfo</param>
		/// <param name="sequenceStatusInfo">sequenceStatusInfo</param>
		/// <remarks>
		/// Sequence層IF.StatusInfoが、[1-true][2-false][ErrorInfo-ない]である場合	
		///		Sequence層IF.StatusInfo.ErrorInfoListを上書きする。
		///						
		///	Sequence層IF.StatusInfoが、[1-false][2-true][ErrorInfo-ある]である場合
		///		Sequence層IF.StatusInfo.ErrorInfoListに書き込む。
		/// </remarks>
		private void AddErrorInfo(MessageLink4_11Library.IF.StatusInfoNS.StatusInfo messageStatusInfo, ref IF.StatusInfoNS.StatusInfo sequenceStatusInfo)
		{
			// Copies a device TotalStatus other than "1" into the sequence status, and copies the
			// device errors when an error list is also present.
			Convert.CopyValue cope = new Convert.CopyValue();

			// A null device status leaves the sequence status exactly as the caller prepared it.
			if (messageStatusInfo != null &&
				messageStatusInfo.TotalStatus != "1")
			{
				sequenceStatusInfo.TotalStatus = messageStatusInfo.TotalStatus;
			}

			// Errors are copied only when the status is not "1" and the device supplied a non-null
			// error array.
			if (messageStatusInfo != null &&
				messageStatusInfo.TotalStatus != "1" &&
				messageStatusInfo.ErrorInfoList != null &&
				messageStatusInfo.ErrorInfoList.StatusErrorInfo != null)
			{
				#region ErrorInfo の設定

				// The list is created only when the first device errors arrive, so a status
				// without errors keeps a null ErrorInfoList.
				if (sequenceStatusInfo.ErrorInfoList == null)
				{
					sequenceStatusInfo.ErrorInfoList = new IF.StatusInfoNS.ErrorInfoList();
				}
				foreach (MessageLink4_11Library.IF.StatusInfoNS.StatusErrorInfo stat in messageStatusInfo.ErrorInfoList.StatusErrorInfo)
				{
					object objA = stat;
					object objB = new IF.StatusInfoNS.StatusErrorInfo();

					// An entry the copier fails to convert is skipped. A converted entry is added
					// as a clone of the converted object.
					if (cope.AToB(objA, ref objB))
					{
						IF.StatusInfoNS.StatusErrorInfo statusErrorInfo = ((DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.StatusInfoNS.StatusErrorInfo)objB).Clone();

						sequenceStatusInfo.ErrorInfoList.Add(statusErrorInfo);
					}
				}

				#endregion // ErrorInfo の設定
			}
		}

		#endregion // AddErrorInfo

		#region SetApplicationInfo

		/// <summary>
		/// SetApplicationInfo 
		/// </summary>
		/// <param name="reqSetApplicationInfo">reqSetApplicationInfo</param>
		/// <returns>SequenceLinkLibrary.IF.StatusInfoNS.StatusInfo</returns>
		public override IF.StatusInfoNS.StatusInfo SetApplicationInfo(IF.ReqSetApplicationInfoNS.ReqSetApplicationInfo reqSetApplicationInfo)
		{
			CommonLibrary.Logging.SDKTrace.Trace(string.Format("Call {0}.{1} Method", this.GetType().Name, MethodBase.GetCurrentMethod().Name), m_MFPLogInfo);
			// Set request
			MessageLink4_11Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo appReq =
				Convert.SetApplicationInfoParameter.ToReqMessage(reqSetApplicationInfo);
			// This replaces any function version produced by the conversion with the one from the
			// device communication setting.
			appReq.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			// Get response
			MessageLink4_11Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo appRes
				= new MessageLink4_11Library.IF.AppResExtSetApplicationInfoNS.AppResExtSetApplicationInfo();

			IF.StatusInfoNS.StatusInfo sequenceStatusInfo = new IF.StatusInfoNS.StatusInfo();
			// For example, if the device returns TotalStatus "1", the result stays "1" with no
			// error list. If it returns another value with two error entries, the result takes
			// that value and gains two converted entries.
			sequenceStatusInfo.TotalStatus = "1";
			AddErrorInfo(m_Main.AppReqExtSetApplicationInfo(appReq, ref appRes), ref sequenceStatusInfo);

			return sequenceStatusInfo;
		}

		#endregion // SetApplicationInfo
	}
}
