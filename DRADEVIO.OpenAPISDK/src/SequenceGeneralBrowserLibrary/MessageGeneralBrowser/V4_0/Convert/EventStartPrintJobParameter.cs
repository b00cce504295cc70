/*
 * Handles the start-print-job exchange with a 4.0 device: a DevReqExtStartJob request becomes the
 * SDK's ReqStartPrintJob, and the SDK's ResStartPrintJob becomes the DevResExtStartJob reply. Each
 * direction is a separate static method that fills a new object from a path table through
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using IF_4_0_Events =  DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF;
using Public_Events =  DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_0.Convert
{
    class EventStartPrintJobParameter
    {
        public EventStartPrintJobParameter()
        {
        }

        public static Public_Events.ReqStartPrintJobNS.ReqStartPrintJob ToReqSdkIF(IF_4_0_Events.DevReqExtStartJobNS.DevReqExtStartJob input)
        {
            // The two sides use different type names, so each row must spell DevReqExtStartJob on
            // the left and ReqStartPrintJob on the right. Besides identity and print settings, the
            // file name, signed form and file stream rows carry the print data.
            string[,] copyParameterTodata = { 
                                                    {"DevReqExtStartJob.ApplicationRegistration", "ReqStartPrintJob.ApplicationRegistration"},
                                                    {"DevReqExtStartJob.DeviceInformation", "ReqStartPrintJob.DeviceInformation"},
                                                    {"DevReqExtStartJob.Session", "ReqStartPrintJob.Session"},
                                                    {"DevReqExtStartJob.User", "ReqStartPrintJob.User"},
                                                    {"DevReqExtStartJob.PrintSetting", "ReqStartPrintJob.PrintSetting"},
                
                                                    {"DevReqExtStartJob.FileName", "ReqStartPrintJob.FileName"},
                                                    {"DevReqExtStartJob.theSignedForm", "ReqStartPrintJob.theSignedForm"},
                                                    {"DevReqExtStartJob.FileStream", "ReqStartPrintJob.FileStream"}
                                              };
            Public_Events.ReqStartPrintJobNS.ReqStartPrintJob data = new Public_Events.ReqStartPrintJobNS.ReqStartPrintJob();
            new CopyValue().CopyTo(false, copyParameterTodata, input, data);
            return data;
        }

        public static IF_4_0_Events.DevResExtStartJobNS.DevResExtStartJob ToResMessage(Public_Events.ResStartPrintJobNS.ResStartPrintJob input)
        {
            // The reply carries only the result and the print object setting; no other member of
            // the new DevResExtStartJob is copied from the input.
            string[,] copyParameterTodata = { {"DevResExtStartJob.Result", "ResStartPrintJob.Result"} ,
                                            {"DevResExtStartJob.PrintObjectSetting", "ResStartPrintJob.PrintObjectSetting"}
                                            };
            IF_4_0_Events.DevResExtStartJobNS.DevResExtStartJob data = new IF_4_0_Events.DevResExtStartJobNS.DevResExtStartJob();
            // true for this SDK-to-4.0 direction, false in ToReqSdkIF above.
            new CopyValue().CopyTo(true, copyParameterTodata, input, data);
            return data;
        }
    }
}
