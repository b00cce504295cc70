/*
 * Converts get-data messages between the two libraries through CopyValue.CopyTo. ToReqSdkIF copies
 * six request properties, including Screen and Langcode, from a DevReqExtGetData into a new
 * ReqGetData. ToResMessage copies Result, Type and OptionalMessageData from a ResGetData into a
 * new DevResExtGetData. The direction flag decides which table column is read.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
	/// <summary>
	/// 画面で設定されたデータが要求されたときの処理クラス
	/// </summary>
	internal class EventGetDataParameter
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public EventGetDataParameter()
		{
		}

		/// <summary>
		/// MessageGeneralBrowser4.0になったメッセージをシーケンスパネルB1.0のメッセージに変換
        /// </summary>
        /// <param name="input">DevReqExtGetData</param>
        /// <returns>ReqGetData</returns>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
		{
			// XMLコンバートを行うためのデータ
            string[,] sTable = new string[6, 2] { {"DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"},
		                               {"DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"},
									   {"DevReqExtGetData.Session","ReqGetData.Session"},
									   {"DevReqExtGetData.User","ReqGetData.User"},
	                                   {"DevReqExtGetData.Screen","ReqGetData.Screen"},
                                       {"DevReqExtGetData.Langcode","ReqGetData.Langcode"}};

            // With false, the DevReqExtGetData paths in column 0 are read and the ReqGetData paths
            // in column 1 are written.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetDataNS.ReqGetData SdkIF = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetDataNS.ReqGetData();
						
			//値のコピー
			new CopyValue().CopyTo(false, sTable, input, SdkIF);

			// Properties outside the table keep their constructor defaults.
			return SdkIF;
		}


		/// <summary>
		/// シーケンスパネルB1.0になったメッセージをMessageGeneralBrowser4.0のメッセージに変換
        /// </summary>
        /// <param name="input">ResGetData</param>
        /// <returns>DevResExtGetData</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS.ResGetData input)
		{
			// XMLコンバートを行うためのデータ
            string[,] sTable = new string[3, 2] { {"DevResExtGetData.Result","ResGetData.Result"},
		                               {"DevResExtGetData.Type","ResGetData.Type"},
									   {"DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"}};

            // With true, column 1 is read and column 0 is written; any array met in these values
            // is rebuilt by ToArrayObject, which lists the MessageButton types of both GetData
            // namespaces.
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtGetDataNS.DevResExtGetData Message = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtGetDataNS.DevResExtGetData();

			//値のコピー
			new CopyValue().CopyTo(true, sTable, input, Message);

			// An array whose element type that list does not know, or a null source value, leaves
			// the property unset.
			return Message;
		}
	}
}
