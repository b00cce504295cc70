/*
 * Converts start-job confirmation messages between the two libraries through CopyValue.CopyTo.
 * ToReqSdkIF copies six request properties, among them Preview and JobType, from a
 * DevReqExtConfirmStartJob into a new ReqConfirmStartJob. ToResMessage copies Result and
 * DisplayError from a ResConfirmStartJob into a new DevResExtConfirmStartJob. The direction flag
 * decides which table column is read.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
	/// <summary>
	/// ジョブを実行できるか確認したときの処理クラス
	/// </summary>
	internal class EventConfirmStartJobParameter
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public EventConfirmStartJobParameter()
		{
		}

		/// <summary>
		/// MessageGeneralBrowser4.0になったメッセージをシーケンスパネルB1.0のメッセージに変換
        /// </summary>
        /// <param name="input">DevReqExtConfirmStartJob</param>
        /// <returns>ReqConfirmStartJob</returns>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
		{
			// XMLコンバートを行うためのデータ
            string[,] sTable = new string[6, 2] { {"DevReqExtConfirmStartJob.ApplicationRegistration","ReqConfirmStartJob.ApplicationRegistration"},
		                               {"DevReqExtConfirmStartJob.DeviceInformation","ReqConfirmStartJob.DeviceInformation"},
									   {"DevReqExtConfirmStartJob.User","ReqConfirmStartJob.User"},
									   {"DevReqExtConfirmStartJob.Session","ReqConfirmStartJob.Session"},
									   {"DevReqExtConfirmStartJob.Preview","ReqConfirmStartJob.Preview"},
									   {"DevReqExtConfirmStartJob.JobType","ReqConfirmStartJob.JobType"}};
            // With false, column 0 paths are read from the input and column 1 paths are written
            // here, since the class name ReqConfirmStartJob matches column 1.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob SdkIF = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();
			//値のコピー
			new CopyValue().CopyTo(false, sTable, input, SdkIF);

			// Properties outside the table keep their constructor defaults, and a null or failing
			// source value leaves its target unset.
			return SdkIF;
		}

		/// <summary>
		/// シーケンスパネルB1.0になったメッセージをMessageGeneralBrowser4.0のメッセージに変換
        /// </summary>
        /// <param name="input">ResConfirmStartJob</param>
        /// <returns>DevResExtConfirmStartJob</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
		{
			// XMLコンバートを行うためのデータ
            string[,] sTable = new string[2, 2] { {"DevResExtConfirmStartJob.Result","ResConfirmStartJob.Result"},
                {"DevResExtConfirmStartJob.DisplayError","ResConfirmStartJob.DisplayError"}};

            // With true, the ResConfirmStartJob paths in column 1 are read and the
            // DevResExtConfirmStartJob paths in column 0 are written.
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob Message = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();

			//値のコピー
			new CopyValue().CopyTo(true, sTable, input, Message);

			// A null input makes CopyTo throw ArgumentNullException before this is reached.
			return Message;
		}
	}
}
