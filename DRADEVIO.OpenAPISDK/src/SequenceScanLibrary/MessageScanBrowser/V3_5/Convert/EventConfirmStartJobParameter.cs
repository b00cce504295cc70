/*
 * Converts the confirm-start-job request arriving from the device into the sequence library's
 * ReqConfirmStartJob, and converts the application's ResConfirmStartJob answer back into
 * DevResExtConfirmStartJob. Each direction builds its own table of member paths, creates an empty
 * target and fills it with one CopyValue.CopyTo call. The inbound request passes false and the
 * outbound response passes true.
 */
using System;
using System.Collections.Generic;
using SDKIF = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.DevResExtConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    class EventConfirmStartJobParameter
    {
        public static ReqConfirmStartJob ToReqSdkIF(SDKIF.DevReqExtConfirmStartJob input)
        {
            // Five members with the same names cross over, Preview among them. Each row gives the
            // message-side path, then the sequence-side path.
            string[,] convertTable = new string[,]
            {
               { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" },
               { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation" },
               { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" },
               { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session" },
               { "DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview" },
            };

            var result = new ReqConfirmStartJob();
            new CopyValue().CopyTo(false, convertTable, input, result);

            return result;
        }

        public static DevResExtConfirmStartJob ToResMessage(ResConfirmStartJob input)
        {
            // Only the result code and the display error go back to the device.
            string[,] convertTable = new string[,]
            {
               { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result" },
               { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError" },
            };

            var result = new DevResExtConfirmStartJob();
            new CopyValue().CopyTo(true, convertTable, input, result);

            return result;
        }
    }
}
