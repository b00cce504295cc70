/*
 * Converts a DevRptExtJobStatus report into a new RptJobStatus in one direction only, using a
 * five-row input-first path table with CopyValue.CopyTo. No response conversion is defined here.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DevRptExtJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    class EventJobStatusParameter
    {
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS.RptJobStatus ToRptSdkIF(
            DevRptExtJobStatus input)
        {
            string[,] settingList = {
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session" },
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" },
                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" },
                { "DevRptExtJobStatus.User", "RptJobStatus.User" },
                { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" }
            };
            RptJobStatus result = new RptJobStatus();
            // False because the first column names the input type DevRptExtJobStatus.
            new CopyValue().CopyTo(false, settingList, input, result);

            return result;
        }
    }
}
