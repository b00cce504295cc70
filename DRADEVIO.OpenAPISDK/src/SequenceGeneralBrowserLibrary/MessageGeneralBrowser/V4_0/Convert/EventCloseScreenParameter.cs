/*
 * Converts close-screen messages between the two libraries through CopyValue.CopyTo. ToReqSdkIF
 * copies eight request properties, including the print, scan and box settings, from a
 * DevReqExtCloseScreen into a new ReqCloseScreen. ToResMessage copies FuncionVersion, Result and
 * DisplayError from a ResCloseScreen into a new DevResExtCloseScreen. The direction flag decides
 * which table column is read.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
	/// <summary>
	/// 画面を終了するときの処理クラス
	/// </summary>
	internal class EventCloseScreenParameter
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public EventCloseScreenParameter()
		{
		}

		/// <summary>
		/// MessageGeneralBrowser4.0になったメッセージをシーケンスパネルB1.0のメッセージに変換
        /// </summary>
        /// <param name="input">DevReqExtCloseScreen</param>
        /// <returns>ReqCloseScreen</returns>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
		{
			// XMLコンバートを行うためのデータ
            string[,] sTable = new string[8, 2] { {"DevReqExtCloseScreen.ApplicationRegistration","ReqCloseScreen.ApplicationRegistration"},
		                               {"DevReqExtCloseScreen.DeviceInformation","ReqCloseScreen.DeviceInformation"},
									   {"DevReqExtCloseScreen.User","ReqCloseScreen.User"},
									   {"DevReqExtCloseScreen.Session","ReqCloseScreen.Session"},
									   {"DevReqExtCloseScreen.PrintSetting","ReqCloseScreen.PrintSetting"},
									   {"DevReqExtCloseScreen.Screen","ReqCloseScreen.Screen"},
                                       {"DevReqExtCloseScreen.ScanSetting","ReqCloseScreen.ScanSetting" },
									   {"DevReqExtCloseScreen.BoxSetting","ReqCloseScreen.BoxSetting" }};
            // With false, the DevReqExtCloseScreen paths in column 0 are read and the
            // ReqCloseScreen paths in column 1 are written; the class name matches column 1, so
            // all eight rows apply.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen SdkIF = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();
						
			//値のコピー
			new CopyValue().CopyTo(false, sTable, input, SdkIF);

			// Properties outside the table keep their constructor defaults, and null source values
			// leave their targets unset.
			return SdkIF;
		}

		/// <summary>
		/// シーケンスパネルB1.0になったメッセージをMessageGeneralBrowser4.0のメッセージに変換
        /// </summary>
        /// <param name="input">ResCloseScreen</param>
        /// <returns>DevResExtCloseScreen</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
		{
			// XMLコンバートを行うためのデータ
            string[,] sTable = new string[3, 2] { {"DevResExtCloseScreen.FuncionVersion","ResCloseScreen.FuncionVersion"},
                                       {"DevResExtCloseScreen.Result","ResCloseScreen.Result"},
                {"DevResExtCloseScreen.DisplayError","ResCloseScreen.DisplayError"}};

            // With true, the ResCloseScreen paths in column 1 are read and the
            // DevResExtCloseScreen paths in column 0 are written.
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen Message = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();

			//値のコピー
			new CopyValue().CopyTo(true, sTable, input, Message);

			// Each call builds a new CopyValue, so its namespace key list is rebuilt for every
			// conversion.
			return Message;
		}
	}
}
