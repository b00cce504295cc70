/*
 * Converts the confirm-start-job exchange between the scan browser message types and the general
 * browser SDK types. ToReqSdkIF maps the device request into ReqConfirmStartJob, and ToResMessage
 * maps ResConfirmStartJob into the device reply. The two methods share nothing and create a new
 * target on each call.
 */
using System;

using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    class EventConfirmStartJobParameter
    {
        public EventConfirmStartJobParameter(){
        }

        public static ReqConfirmStartJob ToReqSdkIF(
            DevReqExtConfirmStartJob input){
            // Five request properties, including Preview, are paired by the same names. False is
            // passed because the target is the SDK type.
            string[,] copyList = { 
                {"DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration"},
                {"DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation"},
                {"DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User"},
                {"DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session"},
                {"DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview"},
            };
            ReqConfirmStartJob output = new ReqConfirmStartJob();
            new CopyValue().CopyTo(false, copyList, input, output);

            return output;
        }


        public static DevResExtConfirmStartJob ToResMessage(
            ResConfirmStartJob input){
            // The reply pairs just Result and DisplayError. The left column names the output
            // message type, and true is passed for this direction.
            string[,] copyList = { 
                {"DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result"},
                {"DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError"},
            };
            DevResExtConfirmStartJob output = new DevResExtConfirmStartJob();
            new CopyValue().CopyTo(true, copyList, input, output);

            return output;
        }

    }

}
