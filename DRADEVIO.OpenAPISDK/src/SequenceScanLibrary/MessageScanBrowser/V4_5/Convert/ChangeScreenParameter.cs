/*
 * Turns a general ReqChangeScreen into a version 4.5 AppReqExtChangeScreen by listing paired
 * property paths and letting CopyValue.CopyTo copy values between the two objects.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    /// <summary>
    /// Convert ChangeScreen parameter.
    /// </summary>
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// Convert from IF.ReqChangeScreenType-> DRADEVIO.OpenAPISDKMessageScanBrowserLibrary.V4_5.IF.AppReqExtChangeScreen type.
        /// </summary>
        /// <param name="input">IF.ReqChangeScreenType type.</param>
        /// <returns>DRADEVIO.OpenAPISDKMessageScanBrowserLibrary.V4_5.IF.AppReqExtChangeScreen type.</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // Each of the six rows pairs a property path on the message type being built, in the
            // first column, with the matching path on the SDK request, in the second; the function
            // version is not among them.
            string[,] propNames = new string[6, 2]{                    
                        {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"},
                        {"AppReqExtChangeScreen.Screen", "ReqChangeScreen.Screen"},
                        {"AppReqExtChangeScreen.Session", "ReqChangeScreen.Session"},
                        {"AppReqExtChangeScreen.ScanSetting", "ReqChangeScreen.ScanSetting"},
                        {"AppReqExtChangeScreen.URL", "ReqChangeScreen.URL"},
                        {"AppReqExtChangeScreen.OptionalMessageInfo", "ReqChangeScreen.OptionalMessageInfo"},
                    };

            DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            CopyValue valueConvert = new CopyValue();
            // CopyTo fills output in place; this call passes true, whereas
            // ConfirmParameter.ToResSdkIF, which reads a message type into an SDK type, passes
            // false.
            valueConvert.CopyTo(true, propNames, input, output);

            return output;
        }
    }
}
