/*
 * Turns a DevRptExtJobStatus report from the message library into the SDK's RptJobStatus. It hands
 * a table of member-name pairs, the input and a new result to CopyValue.CopyTo, then returns that
 * result.
 */
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevRptExtJobStatusNS;
using sender = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptJobStatusNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    internal class EventJobStatusParameter
    {
        public EventJobStatusParameter()
        { }

        public static sender.RptJobStatus ToRptSdkIF(DevRptExtJobStatus input)
        {
            // Each row pairs a member path on the input type, in the first column, with the member
            // path on the result type, in the second, that receives it.
            string[,] match = {
                { "DevRptExtJobStatus.Session", "RptJobStatus.Session" }, 
                { "DevRptExtJobStatus.ApplicationRegistration", "RptJobStatus.ApplicationRegistration" }, 
                { "DevRptExtJobStatus.DeviceInformation", "RptJobStatus.DeviceInformation" }, 
                { "DevRptExtJobStatus.User", "RptJobStatus.User" }, 
                { "DevRptExtJobStatus.JobInformation", "RptJobStatus.JobInformation" } 
            };

            sender.RptJobStatus result = new sender.RptJobStatus();
            new CopyValue().CopyTo(false, match, input, result);
            return result;
        }
    }
}
