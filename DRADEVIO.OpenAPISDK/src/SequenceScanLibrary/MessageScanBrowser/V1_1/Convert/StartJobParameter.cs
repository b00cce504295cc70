/*
 * Converts the SDK start-job request ReqStartJob into the MessageScanBrowser1_1Library
 * AppReqExtStartJob. A private constructor leaves only the static method, which builds nine
 * member-name pairs and lets CopyValue.CopyTo fill a new AppReqExtStartJob.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library.IF.AppReqExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_1.Convert
{
    /// <summary>
    /// ジョブ開始要求変換
    /// </summary>
    class StartJobParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        private StartJobParameter()
        {
            //処理なし
        }

        /// <summary>
        /// ジョブ開始要求変換
        /// </summary>
        /// <param name="input">ジョブ開始要求</param>
        /// <returns>ジョブ開始要求(MessageScanBrowser1.1)</returns>
        public static AppReqExtStartJob ToReqMessage(ReqStartJob input)
        {
            //変換させるデータ名
            string[,] copy ={ 
                                { "AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration" },
                                { "AppReqExtStartJob.Session", "ReqStartJob.Session" },
                                { "AppReqExtStartJob.User", "ReqStartJob.User" },
                                { "AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType" },
                                { "AppReqExtStartJob.Preview", "ReqStartJob.Preview" },
                                { "AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting" },
                                { "AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting" },
                                { "AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting" },
                                { "AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting" }
                             };

            // Nine members, from ApplicationRegistration through BoxSetting, are named with the
            // message type first and the flag true. Unlike the confirmation request, this outgoing
            // request carries ScanSetting, ControlFileSetting and ImageTransferProtocolSetting.
            AppReqExtStartJob output = new AppReqExtStartJob();

            //設定情報配置
            (new CopyValue()).CopyTo(true, copy, input, output);

            // Returned with no further per-field handling, unlike the communication-setting
            // conversion, which sets SslProtocolType after its copy.
            return output;
        }
    }
}
