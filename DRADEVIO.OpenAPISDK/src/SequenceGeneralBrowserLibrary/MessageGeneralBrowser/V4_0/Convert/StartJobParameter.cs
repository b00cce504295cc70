/*
 * Builds the 4.0 start-job request from the SDK start-job request. A ten-row path table lists
 * every member carried over, and CopyValue.CopyTo fills a new message from the input with it; the
 * private constructor leaves the static ToReqMessage as the only entry point.
 */
using System;
using System.Collections.Generic;

using IF_4_0 =  DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF;
using SequenceLibrary =  DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
    class StartJobParameter
    {
        private StartJobParameter()
        {
        }

        public static IF_4_0.AppReqExtStartJobNS.AppReqExtStartJob ToReqMessage(SequenceLibrary.ReqStartJobNS.ReqStartJob input)
        {
            // Rows cover the start job type and the settings for each kind of job, print, scan,
            // control file, image transfer protocol and box, plus the preview; any member not
            // listed is not copied.
            string[,] copyParameterTodata = { {"AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
                                              {"AppReqExtStartJob.Session", "ReqStartJob.Session"},
                                              {"AppReqExtStartJob.User", "ReqStartJob.User"},
                                              {"AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType"},
                                              {"AppReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting"},
                                              {"AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting"},
                                              {"AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting"},
                                              {"AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting"},
                                              {"AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting"},
                                              {"AppReqExtStartJob.Preview", "ReqStartJob.Preview"}
			                                  
                                            };
            IF_4_0.AppReqExtStartJobNS.AppReqExtStartJob data = new IF_4_0.AppReqExtStartJobNS.AppReqExtStartJob();
            // true, as in the other SDK-to-4.0 converters here.
            new CopyValue().CopyTo(true, copyParameterTodata, input, data);
            return data;
        }
    }
}
