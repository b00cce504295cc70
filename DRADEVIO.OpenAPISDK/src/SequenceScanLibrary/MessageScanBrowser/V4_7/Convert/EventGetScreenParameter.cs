/*
 * Converts the get-screen exchange. The device request message becomes the general-browser
 * library's ReqGetScreen, while the reply is built from the scan library's own ResGetScreen, so
 * the two directions use SDK types from different libraries. Both methods build a path table and a
 * new output, then delegate to CopyValue.CopyTo.
 */
using MessageScanBrowser4_7Library = DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library;
using SequenceScanLibrary = DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    /// <summary>
    /// ShowScreen Class <br/>
    /// </summary>
    internal class EventGetScreenParameter
    {
        /// <summary>
        /// Default Constructor not used <br/>
        /// </summary>
        public EventGetScreenParameter()
        {
        }

        /// <summary>
        /// Request is converted from Message to SDKIF.<br/>
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Notification of showing screen</returns>
        public static SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(MessageScanBrowser4_7Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // Six pairs, with EventInfo and Langcode added to the usual identity fields; the size
            // 6 must equal the row count.
            string[,] copySrcDestList = new string[6, 2]{
                { "DevReqExtGetScreen.ApplicationRegistration","ReqGetScreen.ApplicationRegistration" }
                ,{ "DevReqExtGetScreen.DeviceInformation","ReqGetScreen.DeviceInformation" }
                ,{ "DevReqExtGetScreen.Session","ReqGetScreen.Session" }
                ,{ "DevReqExtGetScreen.User","ReqGetScreen.User" }
                ,{ "DevReqExtGetScreen.EventInfo","ReqGetScreen.EventInfo" }
                ,{"DevReqExtGetScreen.Langcode","ReqGetScreen.Langcode"}
            };

            SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen();

            // False because the input is the message type.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(false, copySrcDestList, input, output);
            return output;
        }

        /// <summary>
        /// Response is converted from SDK IF to Message.<br/> 
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Notification of showing screen</returns>
        public static MessageScanBrowser4_7Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // Only Result and Screen go back to the device, message path first.
            string[,] copySrcDestList = new string[2, 2]{
                {"DevResExtGetScreen.Result","ResGetScreen.Result"}
                ,{"DevResExtGetScreen.Screen","ResGetScreen.Screen"}
            };

            MessageScanBrowser4_7Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new MessageScanBrowser4_7Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

            // True because the output is the message type.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(true, copySrcDestList, input, output);
            return output;
        }
    }
}
