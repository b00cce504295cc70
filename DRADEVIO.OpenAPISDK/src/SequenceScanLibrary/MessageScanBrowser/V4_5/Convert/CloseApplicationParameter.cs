/*
 * Turns a general ReqCloseApplication into a version 4.5 AppReqExtCloseApplication, mapping only
 * the application registration and the session through CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    /// <summary>
    /// CloseApplication parameter.
    /// </summary>
    internal class CloseApplicationParameter
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        private CloseApplicationParameter()
        {
        }

        /// <summary>
        /// Convert from IF.ReqCloseApplicationType-> DRADEVIO.OpenAPISDKMessageScanBrowserLibrary.V4_5.IF.AppReqExtCloseApplication type.
        /// </summary>
        /// <param name="input">IF.ReqCloseApplicationType type.</param>
        /// <returns>DRADEVIO.OpenAPISDKMessageScanBrowserLibrary.V4_5.IF.AppReqExtCloseApplication type.</returns>
        public static DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS.ReqCloseApplication input)
        {
            // Two rows, message path first and SDK path second, in the same layout and with the
            // same true flag as ChangeScreenParameter.ToReqMessage.
            string[,] propNames = new string[2, 2]{                    
                        {"AppReqExtCloseApplication.ApplicationRegistration", "ReqCloseApplication.ApplicationRegistration"},
                        {"AppReqExtCloseApplication.Session", "ReqCloseApplication.Session"}
                    };

            // The new request is filled in place by CopyTo and then returned as that same
            // instance.
            DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication output = new DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication();
            CopyValue valueConvert = new CopyValue();
            valueConvert.CopyTo(true, propNames, input, output);

            return output;
        }
    }
}
