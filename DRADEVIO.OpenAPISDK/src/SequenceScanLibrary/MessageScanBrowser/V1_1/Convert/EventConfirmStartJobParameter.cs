/*
 * Converts the start-job confirmation exchange between MessageScanBrowser1_1Library messages and
 * SequenceGeneralBrowserLibrary SDK types, in both directions. The request method turns a
 * DevReqExtConfirmStartJob into a ReqConfirmStartJob, and the response method turns a
 * ResConfirmStartJob into a DevResExtConfirmStartJob. Each builds a name-pair table and calls
 * CopyValue.CopyTo on a newly created target.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    /// <summary>
    /// EventConfirmStartJob変換クラス
    /// </summary>
    class EventConfirmStartJobParameter
    {
        /// <summary>
        /// EventConfirmStartJobコンストラクタ
        /// </summary>
        public EventConfirmStartJobParameter()
        {
            // 未使用
        }

        /// <summary>
        /// REQメッセージ変換メソッド
        /// </summary>
        /// <param name="input">ジョブ開始要求</param>
        /// <returns>変換したジョブ開始要求</returns>
        public static ReqConfirmStartJob ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            //変換させるデータ名
            string[,] copy = {
                                { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" },
                                { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation" },
                                { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" },
                                { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session" },
                                { "DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview" },
                             };

            // The request table has five members, ending with Preview. The false flag and
            // input-first columns follow the other incoming conversions. The comma after the last
            // row is legal in a C# array initializer.
            ReqConfirmStartJob output = new ReqConfirmStartJob();

            //設定情報配置
            (new CopyValue()).CopyTo(false, copy, input, output);

            //戻り値
            return output;
        }

        /// <summary>
        /// RESメッセージ変換メソッド
        /// </summary>
        /// <param name="input">ジョブ開始応答</param>
        /// <returns>変換したジョブ開始応答</returns>
        public static DevResExtConfirmStartJob ToResMessage(ResConfirmStartJob input)
        {
            //変換させるデータ名
            string[,] copy = {
                                { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result" },
                                { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError" }
                             };
            // The response matches the close-screen response: Result and DisplayError only, a true
            // flag, and the message type named first as the output.
            DevResExtConfirmStartJob output = new DevResExtConfirmStartJob();

            //設定情報配置
            (new CopyValue()).CopyTo(true, copy, input, output);

            //戻り値
            return output;
        }
    }
}
