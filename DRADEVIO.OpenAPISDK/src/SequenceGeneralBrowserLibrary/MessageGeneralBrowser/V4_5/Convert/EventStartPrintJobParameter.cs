/*
 * Converts the print-job start exchange in both directions. ToReqSdkIF maps the device-side
 * DevReqExtStartJob into the SDK's ReqStartPrintJob, and ToResMessage maps the SDK's
 * ResStartPrintJob back into DevResExtStartJob. Both rely on CopyValue.CopyTo with a table of
 * member-name pairs, passing false toward the SDK type and true toward the message type. No state
 * is held between calls.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartPrintJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Convert
{
    internal class EventStartPrintJobParameter
    {
        public EventStartPrintJobParameter()
        {
        }

        /// <summary>
        /// Besides the common registration, device, session and user rows, the request copies the
        /// print settings, the file name, theSignedForm and the file stream. Because the table
        /// refers to members only by string, a renamed property on either type is not caught at
        /// compile time.
        /// </summary>
        public static ReqStartPrintJob ToReqSdkIF(DevReqExtStartJob input)
        {
            // コピー元(input)とコピー先の項目名を配列に定義
            string[,] copyTable = { 
                { "DevReqExtStartJob.ApplicationRegistration", "ReqStartPrintJob.ApplicationRegistration"},
                { "DevReqExtStartJob.DeviceInformation"      , "ReqStartPrintJob.DeviceInformation"},
                { "DevReqExtStartJob.Session"                , "ReqStartPrintJob.Session"},
                { "DevReqExtStartJob.User"                   , "ReqStartPrintJob.User"},
                { "DevReqExtStartJob.PrintSetting"           , "ReqStartPrintJob.PrintSetting"},
                { "DevReqExtStartJob.FileName"               , "ReqStartPrintJob.FileName"},
                { "DevReqExtStartJob.theSignedForm"          , "ReqStartPrintJob.theSignedForm"},
                { "DevReqExtStartJob.FileStream"             , "ReqStartPrintJob.FileStream"},
            };

            // コピー元・コピー先を指定してもらう
            ReqStartPrintJob output = new ReqStartPrintJob();

            // Copy本体（処理共通メソッド）で代入
            new CopyValue().CopyTo(false, copyTable, input, output);

            return output;
        }

        /// <summary>
        /// The reply copies the result and the print object setting back into the message type.
        /// </summary>
        public static DevResExtStartJob ToResMessage(ResStartPrintJob input)
        {
            // コピー元(input)とコピー先の項目名を配列に定義
            string[,] copyTable = {
                { "DevResExtStartJob.Result", "ResStartPrintJob.Result" },
                { "DevResExtStartJob.PrintObjectSetting", "ResStartPrintJob.PrintObjectSetting" },
            };

            var output = new DevResExtStartJob();

            // Copy本体（処理共通メソッド）で代入
            new CopyValue().CopyTo(true, copyTable, input, output);

            return output;
        }
    }
}
