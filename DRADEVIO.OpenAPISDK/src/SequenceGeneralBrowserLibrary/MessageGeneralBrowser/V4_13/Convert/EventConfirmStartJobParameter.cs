/*
 * Converts the confirm-start-job request from DevReqExtConfirmStartJob into ReqConfirmStartJob,
 * and converts the ResConfirmStartJob reply into DevResExtConfirmStartJob. Each direction pairs
 * member names in a string table and lets CopyValue.CopyTo fill a newly created output. The
 * request side passes false and the reply side passes true.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    class EventConfirmStartJobParameter
    {
        /// <summary>
        /// Convert parameter DevReqExtConfirmStartJob to ReqConfirmStartJob
        /// </summary>
        /// <param name="input">DevReqExtConfirmStartJob</param>
        /// <returns>ReqConfirmStartJob</returns>
        public static ReqConfirmStartJob ToReqSdkIF(DevReqExtConfirmStartJob input)
        {
            // The comma after the last row is allowed in a C# array initializer and adds no empty
            // row. The table therefore has six rows, and cs.GetLength(0) is 6.
            string[,] cs =
            {  
              {"DevReqExtConfirmStartJob.ApplicationRegistration","ReqConfirmStartJob.ApplicationRegistration"},
              {"DevReqExtConfirmStartJob.DeviceInformation","ReqConfirmStartJob.DeviceInformation"},            
              {"DevReqExtConfirmStartJob.User","ReqConfirmStartJob.User"},  
              {"DevReqExtConfirmStartJob.Session","ReqConfirmStartJob.Session"},
              {"DevReqExtConfirmStartJob.Preview","ReqConfirmStartJob.Preview"},
              {"DevReqExtConfirmStartJob.JobType","ReqConfirmStartJob.JobType"},
            };

            ReqConfirmStartJob output = new ReqConfirmStartJob();

            // The output is built empty and filled only through this call. Any member not listed
            // in the table keeps whatever the ReqConfirmStartJob constructor gave it.
            new CopyValue().CopyTo(false, cs, input, output);

            return output;
        }

        /// <summary>
        /// Convert parameter ResConfirmStartJob to DevResExtConfirmStartJob
        /// </summary>
        /// <param name="input">ResConfirmStartJob</param>
        /// <returns>DevResExtConfirmStartJob</returns>
        public static DevResExtConfirmStartJob ToResMessage(ResConfirmStartJob input)
        {
            // Only Result and DisplayError are paired for the reply.
            string[,] cs =
            {  
              {"DevResExtConfirmStartJob.Result","ResConfirmStartJob.Result"},
              {"DevResExtConfirmStartJob.DisplayError","ResConfirmStartJob.DisplayError"}
            };

            DevResExtConfirmStartJob output = new DevResExtConfirmStartJob();

            // Uses true for the reply direction, with the SDK-side ResConfirmStartJob as the
            // input.
            new CopyValue().CopyTo(true, cs, input, output);    

            return output;

        }

    }
}
