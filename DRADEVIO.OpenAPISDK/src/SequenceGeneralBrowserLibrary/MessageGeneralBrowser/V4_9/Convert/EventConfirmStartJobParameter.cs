/*
 * Converts the ConfirmStartJob request from the message library's DevReqExtConfirmStartJob into
 * the sequence library's ReqConfirmStartJob, and converts ResConfirmStartJob back into
 * DevResExtConfirmStartJob. Each method pairs property paths, with the message side first, creates
 * an empty target and lets CopyValue.CopyTo fill it. The bTo flag chooses which column is the
 * source.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{

    /// <summary>
    /// EventConfirmStartJob convert parameter
    /// </summary>
    internal class EventConfirmStartJobParameter
    {
        /// <summary>
        /// constructor
        /// </summary>
        public EventConfirmStartJobParameter()
        {
        }

        /// <summary>
        /// Convert ConfirmStartJob input parameter
        /// </summary>
        /// <param name="input">ConfirmStartJob</param>
        /// <returns>ReqConfirmStartJob</returns>
        public static ReqConfirmStartJob ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {
            //  コピー項目情報
            string[,] items = new string[,] {
                { "DevReqExtConfirmStartJob.ApplicationRegistration", "ReqConfirmStartJob.ApplicationRegistration" },
                { "DevReqExtConfirmStartJob.DeviceInformation", "ReqConfirmStartJob.DeviceInformation" },
                { "DevReqExtConfirmStartJob.User", "ReqConfirmStartJob.User" },
                { "DevReqExtConfirmStartJob.Session", "ReqConfirmStartJob.Session" },
                { "DevReqExtConfirmStartJob.Preview", "ReqConfirmStartJob.Preview" },
                { "DevReqExtConfirmStartJob.JobType", "ReqConfirmStartJob.JobType" }
            };
            // The copy reads column 0 from input and writes column 1. Values with a System type,
            // such as strings, are shared with input rather than duplicated.
            ReqConfirmStartJob output = new ReqConfirmStartJob();
            // main data copy
            new CopyValue().CopyTo(false, items, input, output);

            return output;
        }
        /// <summary>
        /// Convert ConfirmStartJob result parameter
        /// </summary>
        /// <param name="input">ResConfirmStartJob</param>
        /// <returns>ConfirmStartJob</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(ResConfirmStartJob input)
        {
            //  コピー項目情報
            string[,] items = new string[,] {
                { "DevResExtConfirmStartJob.Result", "ResConfirmStartJob.Result" },
                { "DevResExtConfirmStartJob.DisplayError", "ResConfirmStartJob.DisplayError" }
            };
            // The copy reads column 1 from the response and writes column 0. Only Result and
            // DisplayError are carried over, and other properties of the output keep their
            // defaults.
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob output
                = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
            // main data copy
            new CopyValue().CopyTo(true, items, input, output);

            return output;
        }
    }
}
