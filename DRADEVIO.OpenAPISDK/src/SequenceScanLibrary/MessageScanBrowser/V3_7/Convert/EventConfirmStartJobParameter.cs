/*
 * Converts the confirm-start-job exchange between the V3_7 message types and the general-browser
 * library's types. ToReqSdkIF fills a ReqConfirmStartJob from an incoming
 * DevReqExtConfirmStartJob, and ToResMessage fills a DevResExtConfirmStartJob reply from a
 * ResConfirmStartJob. Both use CopyValue.CopyTo with a table whose left column names the message
 * type, passing false for the incoming request and true for the outgoing reply.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library.IF.DevResExtConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_7.Convert
{
    class EventConfirmStartJobParameter
    {
        /// <summary>
        /// Preview is the only member here beyond the registration, device, user and session
        /// fields, and the trailing comma adds no row, leaving five.
        /// </summary>
        public static SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" },
                { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation" },
                { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" },
                { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session" },
                { "DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview" },
            };

            // ReqSdkIFの値を保持するインスタンス イベントによって保持するパラメータが異なる
            SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob output = new SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();

            // パラメータのコピー
            new CopyValue().CopyTo(false, paramMatchs, input, output);

            return output;

        } // ToReqSdkIF

        /// <summary>
        /// The reply carries just Result and DisplayError.
        /// </summary>
        public static DevResExtConfirmStartJob ToResMessage(SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            // パラメータの対応付け用配列
            string[,] paramMatchs = {
                { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result" },
                { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError" }
            };

            // Messageの値を保持するインスタンス イベントによって保持するパラメータが異なる
            DevResExtConfirmStartJob output = new DevResExtConfirmStartJob();

            // パラメータのコピー
            new CopyValue().CopyTo(true, paramMatchs, input, output);

            return output;
        }
    }
}
