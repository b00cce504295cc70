/*
 * Converts the connect exchange. The device's connect request message becomes a general-browser
 * ReqConnect, and the ResConnect answer becomes the reply message. Each direction builds its own
 * path table and empty output, then calls CopyValue.CopyTo.
 */
using MessageScanBrowser4_7Library = DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library;
using SequenceScanLibrary = DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    /// <summary>
    /// Connect _SadeApp Class <br/>
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// Default Constructor not used <br/>
        /// </summary>
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// Request is converted from Message to SDKIF.<br/>
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Get application information</returns>
        public static SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(MessageScanBrowser4_7Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            // Only three fields travel on connect: registration, device information and Langcode.
            string[,] copySrcDestList = new string[3, 2]{
                { "DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration" }
                ,{ "DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation" }
                ,{ "DevReqExtConnect.Langcode","ReqConnect.Langcode" }
            };

            SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect output = new SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect();

            // False because the message is the source.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(false, copySrcDestList, input, output);
            return output;
        }

        /// <summary>
        /// Response is converted from SDK IF to Message.<br/> 
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Get application information</returns>
        public static MessageScanBrowser4_7Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect input)
        {
            // Session is returned in the reply alongside Result, with the message path first as in
            // every table here.
            string[,] copySrcDestList = new string[2, 2]{
                { "DevResExtConnect.Result","ResConnect.Result" }
                ,{ "DevResExtConnect.Session","ResConnect.Session" }
            };

            MessageScanBrowser4_7Library.IF.DevResExtConnectNS.DevResExtConnect output = new MessageScanBrowser4_7Library.IF.DevResExtConnectNS.DevResExtConnect();

            // True because the message is the destination.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(true, copySrcDestList, input, output);
            return output;
        }
    }
}
