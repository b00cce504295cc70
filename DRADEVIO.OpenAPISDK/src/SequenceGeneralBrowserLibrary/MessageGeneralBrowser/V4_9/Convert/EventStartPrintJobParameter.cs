/*
 * Converts the device's start-job exchange for printing. ToReqSdkIF maps a version 4.9
 * DevReqExtStartJob to the SDK's ReqStartPrintJob, and ToResMessage maps the SDK's
 * ResStartPrintJob back to a DevResExtStartJob. Both methods describe the member mapping as a
 * two-column name table and let a new CopyValue fill a freshly created output.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{
    class EventStartPrintJobParameter
    {

        public EventStartPrintJobParameter()
        {
        }
        public static SequenceGeneralBrowserLibrary.IF.ReqStartPrintJobNS.ReqStartPrintJob ToReqSdkIF(MessageGeneralBrowser4_9Library.IF.DevReqExtStartJobNS.DevReqExtStartJob input)
        {
            // There are eight pairs, including FileName, theSignedForm and FileStream, which the
            // other request tables do not carry. Each first-column name uses the DevReqExtStartJob
            // prefix, and each second-column name uses the ReqStartPrintJob prefix of the output
            // type.
            string[,] matrix = {
								{"DevReqExtStartJob.ApplicationRegistration", "ReqStartPrintJob.ApplicationRegistration"},
								{"DevReqExtStartJob.DeviceInformation", "ReqStartPrintJob.DeviceInformation"},
								{"DevReqExtStartJob.Session", "ReqStartPrintJob.Session"},
								{"DevReqExtStartJob.User", "ReqStartPrintJob.User"},
								{"DevReqExtStartJob.PrintSetting", "ReqStartPrintJob.PrintSetting"},
								{"DevReqExtStartJob.FileName", "ReqStartPrintJob.FileName"},
								{"DevReqExtStartJob.theSignedForm", "ReqStartPrintJob.theSignedForm"},
								{"DevReqExtStartJob.FileStream", "ReqStartPrintJob.FileStream"}
			                   };
            SequenceGeneralBrowserLibrary.IF.ReqStartPrintJobNS.ReqStartPrintJob output = new SequenceGeneralBrowserLibrary.IF.ReqStartPrintJobNS.ReqStartPrintJob();
            // The flag is false because the output is the SDK request.
            new CopyValue().CopyTo(false, matrix, input, output);

            return output;
        }

        public static MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.DevResExtStartJob ToResMessage(SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS.ResStartPrintJob input)
        {
            // PrintObjectSetting from the SDK reply goes into DevResExtStartJob alongside Result.
            string[,] matrix = {
								{"DevResExtStartJob.Result", "ResStartPrintJob.Result"},
								{"DevResExtStartJob.PrintObjectSetting", "ResStartPrintJob.PrintObjectSetting"} };
            
			MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.DevResExtStartJob output = new MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS.DevResExtStartJob();
            // The flag is true because the output is the message type.
            new CopyValue().CopyTo(true, matrix, input, output);

            return output;
        }
    }
}
