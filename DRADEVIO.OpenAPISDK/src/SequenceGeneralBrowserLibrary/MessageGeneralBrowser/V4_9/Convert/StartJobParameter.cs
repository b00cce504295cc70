/*
 * Builds the version 4.9 AppReqExtStartJob message from the SDK's ReqStartJob. It copies ten
 * member pairs through a new CopyValue into a freshly created output and returns the result
 * unchanged.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{
    class StartJobParameter
    {

        /// <summary>
        /// The constructor is private, which blocks instantiation from outside, so only the static
        /// converter is reachable.
        /// </summary>
        private StartJobParameter()
        {
        }

        public static MessageGeneralBrowser4_9Library.IF.AppReqExtStartJobNS.AppReqExtStartJob ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob input)
        {
            // The ten pairs cover registration, session, user, job type, and the print, scan,
            // control-file, image-transfer, box and preview settings. The message-side name comes
            // first.
            string[,] matrix = {
								{"AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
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

            MessageGeneralBrowser4_9Library.IF.AppReqExtStartJobNS.AppReqExtStartJob output = new MessageGeneralBrowser4_9Library.IF.AppReqExtStartJobNS.AppReqExtStartJob();

            // The flag is true, matching every converter here whose output is a message-library
            // type.
            new CopyValue().CopyTo(true, matrix, input, output);

            return output;
        }
    }
}
