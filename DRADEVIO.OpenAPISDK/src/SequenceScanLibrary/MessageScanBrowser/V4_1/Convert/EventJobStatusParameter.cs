/*
 * Turns a V4_1 DevRptExtJobStatus report into the general-browser RptJobStatus. The report flows
 * one way only, so there is a single conversion, and no reply is built here.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    /// <summary>
    /// Class EventJobStatusParameter
    /// </summary>
    class EventJobStatusParameter
    {
        /// <summary>
        /// To the RPT sdk if.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>RptJobStatus.</returns>
        public static RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            var output = new RptJobStatus();
            // Five rows with the message type on the left as source, hence false; JobInformation
            // carries the status itself.
            new CopyValue().CopyTo(false,
                new string[,] {
                {"DevRptExtJobStatus.Session", "RptJobStatus.Session"},
                {"DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration"},
                {"DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation"},
                {"DevRptExtJobStatus.User", "RptJobStatus.User"},
                {"DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation"}
                }, input, output);

            return output;
        }
    }
}
