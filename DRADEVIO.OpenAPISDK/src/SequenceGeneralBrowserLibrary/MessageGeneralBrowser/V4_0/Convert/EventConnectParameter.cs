/*
 * Converts connection messages between the two libraries through CopyValue.CopyTo. ToReqSdkIF
 * copies ApplicationRegistration, DeviceInformation and Langcode from a DevReqExtConnect into a
 * new ReqConnect. ToResMessage fills a new DevResExtConnect from a ResConnect using three table
 * rows. The direction flag decides which column is read.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
	/// <summary>
	/// 通信が開始されたときの処理クラス
	/// </summary>
	internal class EventConnectParameter
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public EventConnectParameter()
		{
		}

		/// <summary>
		/// MessageGeneralBrowser4.0になったメッセージをシーケンスパネルB1.0のメッセージに変換
        /// </summary>
        /// <param name="input">DevReqExtConnect</param>
        /// <returns>ReqConnect</returns>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
		{
			// XMLコンバートを行うためのデータ
            string[,] sTable = new string[3, 2] { {"DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration"},
		                               {"DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation"},
                                       { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" } };

            // With false, column 0 paths are read from the input and column 1 paths are written,
            // and every row's output class name matches ReqConnect.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect SdkIF = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect();
						
			//値のコピー
			new CopyValue().CopyTo(false, sTable, input, SdkIF);

			// Properties outside the table keep their constructor defaults.
			return SdkIF;
		}

		/// <summary>
		/// シーケンスパネルB1.0になったメッセージをMessageGeneralBrowser4.0のメッセージに変換
        /// </summary>
        /// <param name="input">ResConnect</param>
        /// <returns>DevResExtConnect</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect input)
		{
			// XMLコンバートを行うためのデータ
            string[,] sTable = new string[3, 2] {
                { "DevResExtConnect.FunctionVersion", "DevResExtConnect.FunctionVersion" },
                { "DevResExtConnect.Result", "ResConnect.Result" },
                { "DevResExtConnect.Session", "ResConnect.Session" }
            };

            // With true, column 1 is read, and GetTargetObject ignores the first segment, so the
            // FunctionVersion row reads the input's FunctionVersion property; if ResConnect has no
            // such property, that row copies nothing.
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtConnectNS.DevResExtConnect Message = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtConnectNS.DevResExtConnect();

			//値のコピー
			new CopyValue().CopyTo(true, sTable, input, Message);

			// A null source value, or one that fails conversion, leaves the matching property
			// unset.
			return Message;
		}
	}
}
