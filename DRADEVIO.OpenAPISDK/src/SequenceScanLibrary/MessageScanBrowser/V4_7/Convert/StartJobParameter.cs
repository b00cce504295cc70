/*
 * Turns the SDK's ReqStartJob into the outgoing start-job request message for the device. Nine
 * fields are copied through CopyValue.CopyTo. The constructor is private, so the class is used
 * only through its static method.
 */
using MessageScanBrowser4_7Library = DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library;
using SequenceScanLibrary = DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    /// <summary>
    /// StartJob Parameter convert class
    /// </summary>
    internal class StartJobParameter
    {
        /// <summary>
        /// Default Constructor not used <br/>
        /// </summary>
        private StartJobParameter()
        {
        }

        /// <summary>
        /// Response is converted from SDKIF to Message.<br/>
        /// </summary>
        /// <param name="input">Request :From SDKIF to Message</param>
        /// <returns>Response : StartJob</returns>
        public static MessageScanBrowser4_7Library.IF.AppReqExtStartJobNS.AppReqExtStartJob ToReqMessage(SequenceGeneralBrowserLibrary.IF.ReqStartJobNS.ReqStartJob input)
		{
		    //setting ReqStartJob
		    string[,] copySrcDestList = new string[9, 2]{
				 { "AppReqExtStartJob.ApplicationRegistration","ReqStartJob.ApplicationRegistration"}
				 ,{ "AppReqExtStartJob.Session","ReqStartJob.Session"}
				 ,{ "AppReqExtStartJob.User","ReqStartJob.User"}
				 ,{ "AppReqExtStartJob.StartJobType","ReqStartJob.StartJobType"}
				 ,{ "AppReqExtStartJob.Preview","ReqStartJob.Preview"}
				 ,{ "AppReqExtStartJob.ScanSetting","ReqStartJob.ScanSetting"}
				 ,{ "AppReqExtStartJob.ControlFileSetting","ReqStartJob.ControlFileSetting"}
				 ,{ "AppReqExtStartJob.ImageTransferProtocolSetting","ReqStartJob.ImageTransferProtocolSetting"}
				 ,{ "AppReqExtStartJob.BoxSetting","ReqStartJob.BoxSetting"}
				};

            // A new message object is filled only by the copy below, using the nine pairs above.
            MessageScanBrowser4_7Library.IF.AppReqExtStartJobNS.AppReqExtStartJob output = new MessageScanBrowser4_7Library.IF.AppReqExtStartJobNS.AppReqExtStartJob();

            // True because the message is the output; the table's rows and its size 9 must grow
            // together.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(true, copySrcDestList, input, output);

            return output;
		}
	}
}
