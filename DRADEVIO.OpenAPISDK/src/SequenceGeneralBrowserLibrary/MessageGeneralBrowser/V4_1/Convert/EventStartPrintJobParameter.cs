/*
 * Converts the start-job exchange. ToReqSdkIF maps a DevReqExtStartJob request onto the SDK's
 * ReqStartPrintJob, and ToResMessage maps the SDK's ResStartPrintJob reply onto a
 * DevResExtStartJob message. Each method lists member-path pairs, creates a new result and lets
 * CopyValue.CopyTo fill it. Any member that CopyTo does not set keeps whatever value the result's
 * constructor gave it.
 */
using res = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS;
using sender = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevReqExtStartJobNS;
using receiver = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqStartPrintJobNS;
using response = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    internal class EventStartPrintJobParameter
    {
        public EventStartPrintJobParameter()
        { }

        public static receiver.ReqStartPrintJob ToReqSdkIF(sender.DevReqExtStartJob input)
        {
            // There are eight rows, and the two names in each row differ only in the type prefix.
            // The input type comes first and the result type second, as in every false-flag call
            // in this document.
            string[,] match = {
                { "DevReqExtStartJob.ApplicationRegistration", "ReqStartPrintJob.ApplicationRegistration" }, 
                { "DevReqExtStartJob.DeviceInformation", "ReqStartPrintJob.DeviceInformation" }, 
                { "DevReqExtStartJob.Session", "ReqStartPrintJob.Session" }, 
                { "DevReqExtStartJob.User", "ReqStartPrintJob.User" }, 
                { "DevReqExtStartJob.PrintSetting", "ReqStartPrintJob.PrintSetting" }, 
                { "DevReqExtStartJob.FileName", "ReqStartPrintJob.FileName" }, 
                { "DevReqExtStartJob.theSignedForm", "ReqStartPrintJob.theSignedForm" }, 
                { "DevReqExtStartJob.FileStream", "ReqStartPrintJob.FileStream" } 
            };

            receiver.ReqStartPrintJob result = new receiver.ReqStartPrintJob();
            new CopyValue().CopyTo(false, match, input, result);
            return result;
        }

        public static res.DevResExtStartJob ToResMessage(response.ResStartPrintJob input)
        {
            // The column order flips here: the DevResExtStartJob result path comes first and the
            // ResStartPrintJob input path second, and the flag is true.
            string[,] match = {
                { "DevResExtStartJob.Result", "ResStartPrintJob.Result" }, 
                { "DevResExtStartJob.PrintObjectSetting", "ResStartPrintJob.PrintObjectSetting" } 
            };

            res.DevResExtStartJob result = new res.DevResExtStartJob();
            new CopyValue().CopyTo(true, match, input, result);
            return result;
        }
    }
}
