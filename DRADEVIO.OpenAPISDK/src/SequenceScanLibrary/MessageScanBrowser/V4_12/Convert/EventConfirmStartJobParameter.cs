/*
 * Converts the confirm-start-job exchange. ToReqSdkIF maps a DevReqExtConfirmStartJob onto a new
 * ReqConfirmStartJob, and ToResMessage maps a ResConfirmStartJob onto a new
 * DevResExtConfirmStartJob. Both use a path table with CopyValue.CopyTo and keep no state.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DevResExtConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    class EventConfirmStartJobParameter
    {
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(
            DevReqExtConfirmStartJob input)
        {
            // Input-first rows; besides the shared registration, device, user and session fields,
            // only Preview is passed through.
            string[,] settingList = {
                { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" },
                { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation" },
                { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" },
                { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session" },
                { "DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview" }
            };
            ReqConfirmStartJob result = new ReqConfirmStartJob();
            new CopyValue().CopyTo(false, settingList, input, result);

            return result;
        }

        public static DevResExtConfirmStartJob ToResMessage(
            ResConfirmStartJob input)
        {
            // Result-first rows: the DevResExtConfirmStartJob path comes first, so the flag below
            // is true.
            string[,] settingList = {
                { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result" },
                { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError" }
            };
            DevResExtConfirmStartJob result = new DevResExtConfirmStartJob();
            // Each call creates its own CopyValue and result, so repeated calls do not share
            // output objects.
            new CopyValue().CopyTo(true, settingList, input, result);
            return result;
        }
    }
}
