/*
 * Maps the confirm-start-job exchange. The device's confirmation request is copied into the
 * general browser ReqConfirmStartJob. The sequence layer's ResConfirmStartJob is copied back into
 * the device response. Each method pairs dotted member paths, creates an empty target and lets
 * CopyValue.CopyTo move the listed members.
 */
using System;
using System.Collections.Generic;
using HEG = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevResExtConfirmStartJobNS;
using HL = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob;
using HG = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob;
using ML = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob;
using MG = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class EventConfirmStartJobParameter
    {
        // HighLayerParameter => MiddleLayerParameter
        public static ML ToReqSdkIF(HL input)
        {
            // Five pairs, among them Preview, so the preview state reported by the device reaches
            // the sequence layer under the same member name.
            string[,] commonRefObject = new string[,] {
                { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" },
                { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation" },
                { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" },
                { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session" },
                { "DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview" }
            };
            ML output = new ML();
            new CopyValue().CopyTo(false, commonRefObject, input, output);
            return output;
        }

        // MiddleLayerParameter => HighLayerParameter
        public static HEG.DevResExtConfirmStartJob ToResMessage(MG input)
        {
            // The same two-member result shape as the close-screen response: Result and
            // DisplayError.
            string[,] commonRefObject = new string[,] {
                { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result" },
                { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError" }
            };
            HG output = new HG();
            // The flag is true because the input is the sequence-side object whose type appears in
            // the right column.
            new CopyValue().CopyTo(true, commonRefObject, input, output);
            return output;
        }
    }
}
