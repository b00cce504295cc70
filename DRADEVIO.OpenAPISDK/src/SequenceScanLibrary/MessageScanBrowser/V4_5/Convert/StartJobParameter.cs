/*
 * Converts the SDK's ReqStartJob into the AppReqExtStartJob message. The single static method
 * lists nine property pairs, covering registration, session and user through to scan,
 * control-file, image-transfer and box settings, and hands them to CopyValue.CopyTo with a new
 * target.
 */
using System;

using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    class StartJobParameter
    {
        /// <summary>
        /// Being private, the constructor means the class is reached only through ToReqMessage.
        /// </summary>
        private StartJobParameter(){
        }

        public static AppReqExtStartJob ToReqMessage(
            ReqStartJob input){
            string[,] copyList = { 
                {"AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"},
                {"AppReqExtStartJob.Session", "ReqStartJob.Session"},
                {"AppReqExtStartJob.User", "ReqStartJob.User"},
                {"AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType"},
                {"AppReqExtStartJob.Preview", "ReqStartJob.Preview"},
                {"AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting"},
                {"AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting"},
                {"AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting"},
                {"AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting"},
            };
            AppReqExtStartJob output = new AppReqExtStartJob();
            // True is passed, as for every copy in these converters whose target is a message-side
            // type.
            new CopyValue().CopyTo(true, copyList, input, output);

            return output;
        }
    }
}
