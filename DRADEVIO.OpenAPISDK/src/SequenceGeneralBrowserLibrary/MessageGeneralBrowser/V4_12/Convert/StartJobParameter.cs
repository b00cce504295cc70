/*
 * Converts the SDK's ReqStartJob into the device message AppReqExtStartJob. The ten rows carry the
 * job type together with the print, scan, control-file, image-transfer-protocol, box and preview
 * settings. CopyValue.CopyTo writes them into a new AppReqExtStartJob, which the method returns.
 */
using System;
using System.Collections.Generic;
using KCI = DRADEVIO.OpenAPISDK.CommonLibrary;
using KMG = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library;
using KSC = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    class StartJobParameter
    {
        /// <summary>
        /// The constructor is private, so the class is used only through its static method.
        /// </summary>
        private StartJobParameter()
        {
        }

        public static KMG.IF.AppReqExtStartJobNS.AppReqExtStartJob ToReqMessage(KSC.IF.ReqStartJobNS.ReqStartJob input)
        {
            /// Copy対象各フィールドArray作成
            string[,] copy = {    
                          {"AppReqExtStartJob.ApplicationRegistration", "ReqStartJob.ApplicationRegistration"}
                        , {"AppReqExtStartJob.Session", "ReqStartJob.Session"}
                        , {"AppReqExtStartJob.User", "ReqStartJob.User"}
                        , {"AppReqExtStartJob.StartJobType", "ReqStartJob.StartJobType"}
                        , {"AppReqExtStartJob.PrintSetting", "ReqStartJob.PrintSetting"}
                        , {"AppReqExtStartJob.ScanSetting", "ReqStartJob.ScanSetting"}
                        , {"AppReqExtStartJob.ControlFileSetting", "ReqStartJob.ControlFileSetting"}
                        , {"AppReqExtStartJob.ImageTransferProtocolSetting", "ReqStartJob.ImageTransferProtocolSetting"}
                        , {"AppReqExtStartJob.BoxSetting", "ReqStartJob.BoxSetting"}
                        , {"AppReqExtStartJob.Preview", "ReqStartJob.Preview"}
                        };
            KMG.IF.AppReqExtStartJobNS.AppReqExtStartJob wkdata = new KMG.IF.AppReqExtStartJobNS.AppReqExtStartJob();
            new CopyValue().CopyTo(true, copy, input, wkdata);
            return wkdata;
        }
    }
}
