/*
 * Converts the print-job start exchange. ToReqSdkIF maps the device's DevReqExtStartJob into the
 * SDK's ReqStartPrintJob, and ToResMessage maps the SDK's ResStartPrintJob back into a
 * DevResExtStartJob. Each method fills a new target through CopyValue.CopyTo using a table of
 * paired field names. The class is internal and has no fields.
 */
using System;
using System.Collections.Generic;
using KCI = DRADEVIO.OpenAPISDK.CommonLibrary;
using KMG = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library;
using KSC = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    internal class EventStartPrintJobParameter
    {
        public EventStartPrintJobParameter()
        {
        }


        public static KSC.IF.ReqStartPrintJobNS.ReqStartPrintJob ToReqSdkIF(KMG.IF.DevReqExtStartJobNS.DevReqExtStartJob input)
        {
            /// Copy対象各フィールドArray作成
            string[,] copy = {    
                          {"DevReqExtStartJob.ApplicationRegistration", "ReqStartPrintJob.ApplicationRegistration"}
                        , {"DevReqExtStartJob.DeviceInformation", "ReqStartPrintJob.DeviceInformation"}
                        , {"DevReqExtStartJob.Session", "ReqStartPrintJob.Session"}
                        , {"DevReqExtStartJob.User", "ReqStartPrintJob.User"}
                        , {"DevReqExtStartJob.PrintSetting", "ReqStartPrintJob.PrintSetting"}
                        , {"DevReqExtStartJob.FileName", "ReqStartPrintJob.FileName"}
                        , {"DevReqExtStartJob.theSignedForm", "ReqStartPrintJob.theSignedForm"}
                        , {"DevReqExtStartJob.FileStream", "ReqStartPrintJob.FileStream"}
                        };
            KSC.IF.ReqStartPrintJobNS.ReqStartPrintJob ReqData = new KSC.IF.ReqStartPrintJobNS.ReqStartPrintJob();
            new CopyValue().CopyTo(false, copy, input, ReqData);
            return ReqData;
        }

        public static KMG.IF.DevResExtStartJobNS.DevResExtStartJob ToResMessage(KSC.IF.ResStartPrintJobNS.ResStartPrintJob input)
        {
            /// Copy対象各フィールドArray作成
            string[,] copy = {    
                          {"DevResExtStartJob.Result", "ResStartPrintJob.Result"}
                        , {"DevResExtStartJob.PrintObjectSetting", "ResStartPrintJob.PrintObjectSetting"}
                        };
            KMG.IF.DevResExtStartJobNS.DevResExtStartJob ResData = new KMG.IF.DevResExtStartJobNS.DevResExtStartJob();
            new CopyValue().CopyTo(true, copy, input, ResData);
            return ResData;
        }
    }
}
