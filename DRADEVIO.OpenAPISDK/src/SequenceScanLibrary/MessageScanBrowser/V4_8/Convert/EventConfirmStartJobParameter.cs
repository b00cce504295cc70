/*
 * Maps the confirm-start-job exchange. ToReqSdkIF copies the device request, including its
 * Preview, into the SDK's ReqConfirmStartJob. ToResMessage copies the SDK's Result and
 * DisplayError back into a DevResExtConfirmStartJob message. Each method lists "Type.Property"
 * name pairs, creates its target and lets CopyValue.CopyTo work from that list. Requests pass
 * false and responses pass true, matching which column names the source.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    internal class EventConfirmStartJobParameter
    {
        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static ReqConfirmStartJob ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            // コピー
            string[,] ary =
            {
                { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" },
                { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation" },
                { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" },
                { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session" },
                { "DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview" }
            };
            // New request object for each call.
            ReqConfirmStartJob output = new ReqConfirmStartJob();
            // The source type DevReqExtConfirmStartJob is in the first column, so false is passed.
            new CopyValue().CopyTo(false, ary, input, output);

            return output;
        }

        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static DevResExtConfirmStartJob ToResMessage(ResConfirmStartJob input)
        {
            // コピー
            string[,] ary =
            {
                { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result" },
                { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError" }
            };
            DevResExtConfirmStartJob output = new DevResExtConfirmStartJob();
            // The target type DevResExtConfirmStartJob is in the first column, so true is passed.
            new CopyValue().CopyTo(true, ary, input, output);

            return output;
        }
    }
}
