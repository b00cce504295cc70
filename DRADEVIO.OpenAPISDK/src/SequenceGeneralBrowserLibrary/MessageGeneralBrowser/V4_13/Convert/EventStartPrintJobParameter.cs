/*
 * Converts the message library's start-job request, DevReqExtStartJob, into the SDK's
 * print-specific ReqStartPrintJob. It also converts the ResStartPrintJob reply into
 * DevResExtStartJob. The type names differ between the two sides here, but the strings in each
 * table still use each type's own name as the prefix. Each method fills a new output through
 * CopyValue.CopyTo, passing false for the request and true for the reply.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartPrintJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    class EventStartPrintJobParameter
    {
        /// <summary>
        /// Convert parameter DevReqExtStartJob to ReqStartPrintJob
        /// </summary>
        /// <param name="input">DevReqExtStartJob</param>
        /// <returns>ReqStartPrintJob</returns>
        public static ReqStartPrintJob ToReqSdkIF(DevReqExtStartJob input)
        {
            // Eight pairs. Besides the common members, these carry PrintSetting and the file data:
            // FileName, theSignedForm and FileStream.
            string[,] cs =
            {  
              {"DevReqExtStartJob.ApplicationRegistration","ReqStartPrintJob.ApplicationRegistration"},
              {"DevReqExtStartJob.DeviceInformation","ReqStartPrintJob.DeviceInformation"},
              {"DevReqExtStartJob.Session","ReqStartPrintJob.Session"},
              {"DevReqExtStartJob.User","ReqStartPrintJob.User"},
              {"DevReqExtStartJob.PrintSetting","ReqStartPrintJob.PrintSetting"},
              {"DevReqExtStartJob.FileName","ReqStartPrintJob.FileName"},
              {"DevReqExtStartJob.theSignedForm","ReqStartPrintJob.theSignedForm"},
              {"DevReqExtStartJob.FileStream","ReqStartPrintJob.FileStream"}
            };

            ReqStartPrintJob output = new ReqStartPrintJob();
            // Copies directly into the new ReqStartPrintJob with the false flag, following the
            // request pattern used throughout this folder.
            new CopyValue().CopyTo(false, cs, input, output);

            return output;
        }

        /// <summary>
        /// Convert parameter ResStartPrintJob to DevResExtStartJob
        /// </summary>
        /// <param name="input">ResStartPrintJob</param>
        /// <returns>DevResExtStartJob</returns>
        public static DevResExtStartJob ToResMessage(ResStartPrintJob input)
        {
            // The reply pairs only Result and PrintObjectSetting.
            string[,] cs =
            {  
             {"DevResExtStartJob.Result","ResStartPrintJob.Result"},
             {"DevResExtStartJob.PrintObjectSetting","ResStartPrintJob.PrintObjectSetting"}
            };

            DevResExtStartJob output = new DevResExtStartJob();

            // Passes true with the SDK-side ResStartPrintJob as the input.
            new CopyValue().CopyTo(true, cs, input, output);

            return output;           
        }
    }
}
