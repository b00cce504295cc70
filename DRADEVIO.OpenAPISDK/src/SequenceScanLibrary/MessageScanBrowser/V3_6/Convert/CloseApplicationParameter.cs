/*
 * Maps a generic browser close-application request onto the version 3.6 message type. ToReqMessage
 * builds a two-row name table, with the message-side member first and the SDK interface member
 * second, covering only ApplicationRegistration and Session. It passes that table with the request
 * and a new AppReqExtCloseApplication to CopyValue.CopyTo with the flag true. The private
 * constructor leaves the static method as the only entry point.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DataBaseNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
	/// <summary>
    /// パラメータ変換処理クラス(【SDKIF ⇔ Message】ネイティブアプリを終了する設定)
	/// </summary>
	/// 
	internal class CloseApplicationParameter
	{
        // --------------------------
        //  Functionメソッド定義(Private)
        // --------------------------
        #region Function

        /// <summary>
        /// コンストラクタです。
        /// </summary>
        private CloseApplicationParameter()
		{
		}

		#endregion/Function

		// --------------------------
		//  Functionメソッド定義(Public)
		// --------------------------
		#region Function

        /// <summary>
        /// AppReqExtCloseApplication変換処理
        /// </summary>
        /// <param name="input">ReqCloseApplication</param>
        /// <returns>AppReqExtCloseApplication</returns>
        public static AppReqExtCloseApplication ToReqMessage(ReqCloseApplication input)
		{
			//コピー元データのメンバと、コピー先のデータのメンバを配列で宣言(コピー方向:SDKIFからSDKMessageへ)
			string[,] keyMapping = new string[,]
			{
				{"AppReqExtCloseApplication.ApplicationRegistration","ReqCloseApplication.ApplicationRegistration"},
				{"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"}
			};
			//コピー先のデータを作成
            AppReqExtCloseApplication output = new AppReqExtCloseApplication();

			//入力元データを全てコピー
			new CopyValue().CopyTo(true, keyMapping, input, output);

			// Members outside the two mapped names, FunctionVersion among them, are not set by
			// this method.
			return output;
		}

		#endregion/Function

	}
}
