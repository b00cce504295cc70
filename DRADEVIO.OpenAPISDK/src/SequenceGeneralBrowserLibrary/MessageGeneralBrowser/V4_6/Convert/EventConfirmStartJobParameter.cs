using System;

using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    /// <summary>
    /// ConfirmStartJob変換クラス
    /// </summary>
    internal class EventConfirmStartJobParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public
            EventConfirmStartJobParameter()
        { }

        /// <summary>
        /// PSMのリクエスト電文のエミュレーションを行い、MFPAPIのConfirmStartJobを呼び出すリクエスト型に変換し、返す。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力</returns>
        public static ReqConfirmStartJob ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            // 変換テーブル
            string[,] array = new string[,]{
                {"DevReqExtConfirmStartJob.ApplicationRegistration","ReqConfirmStartJob.ApplicationRegistration"},
                {"DevReqExtConfirmStartJob.DeviceInformation","ReqConfirmStartJob.DeviceInformation"},
                {"DevReqExtConfirmStartJob.User","ReqConfirmStartJob.User"},
                {"DevReqExtConfirmStartJob.Session","ReqConfirmStartJob.Session"},
                {"DevReqExtConfirmStartJob.Preview","ReqConfirmStartJob.Preview"},
                {"DevReqExtConfirmStartJob.JobType","ReqConfirmStartJob.JobType"}
            };

            // インスタンス
            ReqConfirmStartJob output = new ReqConfirmStartJob();
            // コピー
            new CopyValue().CopyTo(false, array, input, output);
            // 返却値を必要に応じて作り変える
            return output;
        }

        /// <summary>
        /// ConfirmStartJobAPIの呼び出し結果をPSMのレスポンス型に変換し、返す。
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力</returns>
        public static DevResExtConfirmStartJob ToResMessage(ResConfirmStartJob input)
        {
            // 変換テーブル
            string[,] array = new string[,]{
                {"DevResExtConfirmStartJob.Result","ResConfirmStartJob.Result"},
                {"DevResExtConfirmStartJob.DisplayError","ResConfirmStartJob.DisplayError"}
            };
            // インスタンス
            DevResExtConfirmStartJob output = new DevResExtConfirmStartJob();
            // コピー
            new CopyValue().CopyTo(true, array, input, output);
            // 返却値を必要に応じて作り変える
            return output;
        }
    }
}
