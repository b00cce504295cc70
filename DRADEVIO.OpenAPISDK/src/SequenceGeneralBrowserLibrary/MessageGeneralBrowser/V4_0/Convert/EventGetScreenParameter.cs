/*
 * Converts get-screen messages between the two libraries through CopyValue.CopyTo. ToReqSdkIF
 * copies six request properties, including EventInfo and Langcode, from a DevReqExtGetScreen into
 * a new ReqGetScreen. ToResMessage copies Result and Screen from a ResGetScreen into a new
 * DevResExtGetScreen. The direction flag decides which table column is read.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
	/// <summary>
	/// 画像参照画面を取得するときの処理クラス
	/// </summary>
	internal class EventGetScreenParameter
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public EventGetScreenParameter()
		{
		}

		/// <summary>
		/// MessageGeneralBrowser4.0になったメッセージをシーケンスパネルB1.0のメッセージに変換
        /// </summary>
        /// <param name="input">DevReqExtGetScreen</param>
        /// <returns>ReqGetScreen</returns>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
		{
			// XMLコンバートを行うためのデータ
            string[,] sTable = new string[6, 2] { {"DevReqExtGetScreen.ApplicationRegistration","ReqGetScreen.ApplicationRegistration"},
		                               {"DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation"},
									   {"DevReqExtGetScreen.Session","ReqGetScreen.Session"},
									   {"DevReqExtGetScreen.User","ReqGetScreen.User"},
                                       {"DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo"},
                                       { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" } };

            // With false, the DevReqExtGetScreen paths in column 0 are read and the ReqGetScreen
            // paths in column 1 are written.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen SdkIF = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen();
						
			//値のコピー
			new CopyValue().CopyTo(false, sTable, input, SdkIF);

			// Properties outside the table keep their constructor defaults, and a null input makes
			// CopyTo throw ArgumentNullException.
			return SdkIF;
		}

		/// <summary>
		/// シーケンスパネルB1.0になったメッセージをMessageGeneralBrowser4.0のメッセージに変換
        /// </summary>
        /// <param name="input">ResGetScreen</param>
        /// <returns>DevResExtGetScreen</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetScreenNS.ResGetScreen input)
		{
			// XMLコンバートを行うためのデータ
            string[,] sTable = new string[2, 2] { {"DevResExtGetScreen.Result","ResGetScreen.Result"},
		                               {"DevResExtGetScreen.Screen","ResGetScreen.Screen"}};

            // With true, the ResGetScreen paths in column 1 are read and the DevResExtGetScreen
            // paths in column 0 are written.
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen Message = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

			//値のコピー
			new CopyValue().CopyTo(true, sTable, input, Message);

			// A null or failing source value leaves the matching property unset.
			return Message;
		}
	}
}
