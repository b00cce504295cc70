/*
 * Converts confirm data in both directions between the generic browser interface and the version
 * 3.6 message types. ToReqMessage maps Session, ApplicationRegistration and Item from the SDK
 * request into an AppReqExtConfirm, and ToResSdkIF maps Result and Item from the response message
 * into a ResConfirm. Both pass CopyValue.CopyTo a two-column name table whose first column always
 * holds the message-side name, and they differ in the flag: true for the request, false for the
 * response. Unlike the other converters, this one has a public constructor, though both methods
 * are static.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library.IF.DataBaseNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_6.Convert
{
	/// <summary>
	/// パラメータ変換処理クラス(【SDKIF ⇔ Message】検証)
	/// </summary>
	/// 
	internal class ConfirmParameter
	{
        // --------------------------
        //  Functionメソッド定義(Private)
        // --------------------------
        #region Function
        
        #endregion/Function

		// --------------------------
		//  Functionメソッド定義(Public)
		// --------------------------
		#region Function

		/// <summary>
		/// コンストラクタです。
		/// </summary>
		public ConfirmParameter()
		{
		}

		/// <summary>
        /// AppReqExtConfirm変換処理
		/// </summary>
        /// <param name="input">ReqConfirm</param>
        /// <returns>AppReqExtConfirm</returns>
        public static AppReqExtConfirm ToReqMessage(ReqConfirm input)
		{
			//コピー元データのメンバと、コピー先のデータのメンバを配列で宣言(コピー方向:SDKIFからSDKMessageへ)
			string[,] keyMapping = new string[,]
			{
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
				{"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"},
				{"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
			};
			//コピー先のデータを作成
			AppReqExtConfirm output = new AppReqExtConfirm();

			//入力元データを全てコピー
			new CopyValue().CopyTo(true, keyMapping, input, output);

			// FunctionVersion is not set here; only the three mapped members are filled.
			return output;
		}

		/// <summary>
        /// ResConfirm変換処理
		/// </summary>
        /// <param name="input">AppResExtConfirm</param>
		/// <returns>ResConfirm</returns>
        public static ResConfirm ToResSdkIF(AppResExtConfirm input)
		{
			//コピー元データのメンバと、コピー先のデータのメンバを配列で宣言(コピー方向:SDKMessageからSDKIFへ)
			string[,] keyMapping = new string[,]
			{
				{"AppResExtConfirm.Result","ResConfirm.Result"},
				{"AppResExtConfirm.Item", "ResConfirm.Item"}
			};
			//コピー先のデータを作成
			ResConfirm output = new ResConfirm();

			//入力元データを全てコピー
			new CopyValue().CopyTo(false, keyMapping, input, output);

			// Only Result and Item are carried back, and response members outside the table do not
			// reach ResConfirm.
			return output;
		}

        #endregion/Function

	}
}
