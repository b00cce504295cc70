/*
 * Converts the Connect request from the message library's DevReqExtConnect into the sequence
 * library's ReqConnect, and converts ResConnect back into DevResExtConnect. Each method pairs
 * property paths, with the message side in column 0, then has CopyValue.CopyTo fill a new target
 * object. The bTo flag picks the direction.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{

    /// <summary>
    /// EventConnect convert parameter
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// constructor
        /// </summary>
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// Convert Connect input parameter
        /// </summary>
        /// <param name="input">Connect</param>
        /// <returns>ReqConnect</returns>
        public static ReqConnect ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            //  コピー項目情報
            string[,] items = new string[,] {
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
            };
            // The copy reads column 0 from input and writes the three matching ReqConnect
            // properties.
            ReqConnect output = new ReqConnect();
            // main data copy
            new CopyValue().CopyTo(false, items, input, output);

            return output;
        }
        /// <summary>
        /// Convert Connect result parameter
        /// </summary>
        /// <param name="input">ResConnect</param>
        /// <returns>Connect</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(ResConnect input)
        {
            //  コピー項目情報
            string[,] items = new string[,] {
                { "DevResExtConnect.FunctionVersion", "DevResExtConnect.FunctionVersion" },
                { "DevResExtConnect.Result", "ResConnect.Result" },
                { "DevResExtConnect.Session", "ResConnect.Session" }
            };
            // The FunctionVersion row has DevResExtConnect in both columns. CopyTo does not check
            // the source path's first segment, so it still reads FunctionVersion from the
            // ResConnect input. If that property is missing there, the value is null and the field
            // keeps its default.
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtConnectNS.DevResExtConnect output
                = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtConnectNS.DevResExtConnect();
            // main data copy
            new CopyValue().CopyTo(true, items, input, output);

            return output;
        }
    }
}
