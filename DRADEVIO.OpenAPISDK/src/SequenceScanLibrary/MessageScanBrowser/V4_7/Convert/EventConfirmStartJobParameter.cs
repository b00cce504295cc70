/*
 * Converts the confirm-start-job exchange between the device message types and the general-browser
 * library types. The request direction copies five fields into a new ReqConfirmStartJob. The
 * response direction copies Result and DisplayError from ResConfirmStartJob into a new reply
 * message. Each static method works only on its own new objects and a fresh CopyValue instance.
 */
using MessageScanBrowser4_7Library = DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library;
using SequenceScanLibrary = DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    /// <summary>
    /// OpenAPID_ConfirmStartJob Class <br/>
    /// </summary>
    internal class EventConfirmStartJobParameter
    {
        /// <summary>
        /// Default Constructor not used <br/>
        /// </summary>
        public EventConfirmStartJobParameter()
        {
        }

        /// <summary>
        /// Request is converted from Message to SDKIF.<br/>
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Confirm the start of the job</returns>
        public static SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob ToReqSdkIF(MessageScanBrowser4_7Library.IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob input)
        {
            // Preview is carried over together with the usual identity fields: registration,
            // device, user and session. The size 5 must match the row count.
            string[,] copySrcDestList = new string[5, 2]{
                { "DevReqExtConfirmStartJob.ApplicationRegistration","ReqConfirmStartJob.ApplicationRegistration" }
                ,{ "DevReqExtConfirmStartJob.DeviceInformation","ReqConfirmStartJob.DeviceInformation" }
                ,{ "DevReqExtConfirmStartJob.User","ReqConfirmStartJob.User" }
                ,{ "DevReqExtConfirmStartJob.Session","ReqConfirmStartJob.Session" }
                ,{ "DevReqExtConfirmStartJob.Preview","ReqConfirmStartJob.Preview" }
            };

            SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob output = new SequenceGeneralBrowserLibrary.IF.ReqConfirmStartJobNS.ReqConfirmStartJob();

            // False, as in the other converters whose input is the message.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(false, copySrcDestList, input, output);
            return output;
        }

        /// <summary>
        /// Response is converted from SDK IF to Message.<br/> 
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Confirm the start of the job</returns>
        public static MessageScanBrowser4_7Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob ToResMessage(SequenceGeneralBrowserLibrary.IF.ResConfirmStartJobNS.ResConfirmStartJob input)
        {
            // Two pairs, message path on the left; a field added to either type is not copied
            // unless a row is added here and the size raised.
            string[,] copySrcDestList = new string[2, 2]{
                { "DevResExtConfirmStartJob.Result","ResConfirmStartJob.Result" }
                ,{ "DevResExtConfirmStartJob.DisplayError","ResConfirmStartJob.DisplayError" }
            };

            MessageScanBrowser4_7Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob output = new MessageScanBrowser4_7Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();

            // True because the output is the message type.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(true, copySrcDestList, input, output);
            return output;
        }
    }
}
