/*
 * Converts user-authentication messages between the two libraries through CopyValue.CopyTo.
 * ToReqSdkIF copies six request properties from a DevReqExtAuthenticate into a new
 * ReqAuthenticate. ToResMessage copies Result and User from a ResAuthenticate into a new
 * DevResExtAuthenticate. Each table row pairs a MessageGeneralBrowser4_0 path with a Sequence
 * path, and the direction flag decides which column is read.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
	/// <summary>
	/// 利用者認証が発生したときの処理クラス
	/// </summary>
    internal class EventAuthenticateParameter
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public EventAuthenticateParameter()
		{
		}

		/// <summary>
		/// MessageGeneralBrowser4.0になったメッセージをシーケンスパネルB1.0のメッセージに変換
        /// </summary>
        /// <param name="input">DevReqExtAuthenticate</param>
        /// <returns>ReqAuthenticate</returns>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
		{
			// XMLコンバートを行うためのデータ
            string[,] sTable = new string[6, 2] { {"DevReqExtAuthenticate.Session","ReqAuthenticate.Session"},
 		                               {"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"},
									   {"DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},
									   {"DevReqExtAuthenticate.User","ReqAuthenticate.User"},
                                       {"DevReqExtAuthenticate.AnyParameterList","ReqAuthenticate.AnyParameterList"},
                                       {"DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo"}};
            // With false, column 0 paths are read from the input and column 1 paths are written
            // here; the class name ReqAuthenticate matches column 1, so every row applies.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS.ReqAuthenticate SdkIF = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();
			//値のコピー
			new CopyValue().CopyTo(false, sTable, input, SdkIF);

			// Properties not named in the table keep their constructor defaults, and a null input
			// makes CopyTo throw ArgumentNullException first.
			return SdkIF;
		}

		/// <summary>
		/// シーケンスパネルB1.0になったメッセージをMessageGeneralBrowser4.0のメッセージに変換
        /// </summary>
        /// <param name="input">ResAuthenticate</param>
        /// <returns>DevResExtAuthenticate</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
		{
			// XMLコンバートを行うためのデータ
            string[,] sTable = new string[2, 2] { {"DevResExtAuthenticate.Result","ResAuthenticate.Result"},
                                       {"DevResExtAuthenticate.User","ResAuthenticate.User"}};

            // With true, the ResAuthenticate paths in column 1 are read and the
            // DevResExtAuthenticate paths in column 0 are written.
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate Message = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

			//値のコピー
			new CopyValue().CopyTo(true, sTable, input, Message);

			// Source properties that are null, or whose conversion fails, leave the matching
			// property unset.
			return Message;
		}
	}
}
