/*
 * Converts a ReqStartJob into a new AppReqExtStartJob for sending. A nine-row result-first path
 * table goes to CopyValue.CopyTo with the flag true. The class cannot be instantiated from outside
 * and keeps no state.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.AppReqExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    class StartJobParameter
    {
        private StartJobParameter() { }

        public static AppReqExtStartJob ToReqMessage(
            ReqStartJob input)
        {
            // The AppReqExtStartJob path is first in each row. Scan, control-file,
            // image-transfer-protocol and box settings are carried with Preview and StartJobType.
            string[,] settingList = {
                { "AppReqExtStartJob.ApplicationRegistration",
                      "ReqStartJob.ApplicationRegistration"},
                { "AppReqExtStartJob.Session",
                      "ReqStartJob.Session"},
                { "AppReqExtStartJob.User",
                      "ReqStartJob.User"},
                { "AppReqExtStartJob.StartJobType",
                      "ReqStartJob.StartJobType"},
                { "AppReqExtStartJob.Preview",
                      "ReqStartJob.Preview"},
                { "AppReqExtStartJob.ScanSetting",
                      "ReqStartJob.ScanSetting"},
                { "AppReqExtStartJob.ControlFileSetting",
                      "ReqStartJob.ControlFileSetting"},
                { "AppReqExtStartJob.ImageTransferProtocolSetting",
                      "ReqStartJob.ImageTransferProtocolSetting"},
                { "AppReqExtStartJob.BoxSetting",
                      "ReqStartJob.BoxSetting"}
            };
            AppReqExtStartJob result = new AppReqExtStartJob();
            // True matches the result-first order of the table above.
            new CopyValue().CopyTo(true, settingList, input, result);

            return result;
        }
    }
}
