/*
 * Converts the close-screen exchange. The device's close-screen request message becomes the
 * general-browser library's ReqCloseScreen, and that library's ResCloseScreen becomes the reply
 * message. Each direction uses the same steps: a path table, a new empty output, then one
 * CopyValue.CopyTo call. No state is shared between calls.
 */
using MessageScanBrowser4_7Library = DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library;
using SequenceScanLibrary = DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    /// <summary>
    /// CloseScreen Class <br/>
    /// </summary>
    internal class EventCloseScreenParameter
    {
        /// <summary>
        /// Default Constructor not used <br/>
        /// </summary>
        public EventCloseScreenParameter()
        {
        }

        /// <summary>
        /// Request is converted from Message to SDKIF.<br/>
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Notification of screen change</returns>
        public static SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(MessageScanBrowser4_7Library.IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {
            // Seven fields map across, including ScanSetting and BoxSetting; the size 7 must equal
            // the row count for the code to compile.
            string[,] copySrcDestList = new string[7, 2]{
                    { "DevReqExtCloseScreen.ApplicationRegistration","ReqCloseScreen.ApplicationRegistration" }
                    ,{"DevReqExtCloseScreen.DeviceInformation","ReqCloseScreen.DeviceInformation"}
                    ,{"DevReqExtCloseScreen.User","ReqCloseScreen.User"}
                    ,{"DevReqExtCloseScreen.Session","ReqCloseScreen.Session"}
                    ,{"DevReqExtCloseScreen.ScanSetting","ReqCloseScreen.ScanSetting"}
                    ,{ "DevReqExtCloseScreen.Screen","ReqCloseScreen.Screen" }
                    ,{ "DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting"}
            };

            SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen output = new SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();

            // False because the device message is the source.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(false, copySrcDestList, input, output);
            return output;
        }

        /// <summary>
        /// Response is converted from SDK IF to Message.<br/> 
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Notification of screen change</returns>
        public static MessageScanBrowser4_7Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
        {
            // The reply carries only Result and DisplayError back into the message, still written
            // message path first.
            string[,] copySrcDestList = new string[2, 2]{
                        { "DevResExtCloseScreen.Result","ResCloseScreen.Result" }
                        ,{ "DevResExtCloseScreen.DisplayError","ResCloseScreen.DisplayError" }
            };

            MessageScanBrowser4_7Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen output = new MessageScanBrowser4_7Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();

            // True because the message object is being filled here.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(true, copySrcDestList, input, output);
            return output;
        }
    }
}
