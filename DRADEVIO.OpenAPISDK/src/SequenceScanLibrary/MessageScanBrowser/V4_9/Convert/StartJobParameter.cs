/*
 * Converts the sequence layer's ReqStartJob into the 4.9 AppReqExtStartJob request message. The
 * private constructor leaves ToReqMessage as the only way to use the class. It copies nine named
 * members through CopyValue.CopyTo into a new message object.
 */
using System;
using System.Collections.Generic;
using HL_APP = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.AppReqExtStartJobNS;
using ML_APP = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class StartJobParameter
    {
        // MiddleLayerParameter => HighLayerParameter
        private StartJobParameter()
        {
        }

        public static HL_APP.AppReqExtStartJob ToReqMessage(ML_APP.ReqStartJob input)
        {
            // The job configuration members ScanSetting, ControlFileSetting,
            // ImageTransferProtocolSetting and BoxSetting are copied under the same names. Both
            // classes must therefore expose compatible members at these paths.
            string[,] commonRefObject = new string[,] {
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
            HL_APP.AppReqExtStartJob output = new HL_APP.AppReqExtStartJob();
            // true, because the input is the sequence-side ReqStartJob.
            new CopyValue().CopyTo(true, commonRefObject, input, output);
            return output;
        }
    }
}
