using IF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using SIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS;
using RIF = DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppReqExtChangeScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// Class that performs conversion for ChangeScreen parameters of the device.	
    /// </summary>
    internal class ChangeScreenParameter
    {
		/// <summary>
        /// ChangeScreenParameter Cannot be.New.
        /// </summary>
        private ChangeScreenParameter()	{
            
        }


        /// <summary>
        /// Convert the Insert callback for Request SDK's Device Message API.
        /// </summary>
        /// <param name="input">Parameters for the SDK.</param>
        /// <returns>Parameters for Request Device Message API.</returns>
        public static RIF.AppReqExtChangeScreen ToReqMessage(SIF.ReqChangeScreen input)
        {
            // Each row pairs a device-side member path with an application-side path, and the two
            // columns line up by row. Adding a field means adding one row here and changing the
            // array size to match.
            string[,] keyPair = new string[6, 2]{
                {"AppReqExtChangeScreen.ApplicationRegistration",
                    "ReqChangeScreen.ApplicationRegistration"},
                {"AppReqExtChangeScreen.Screen",
                	"ReqChangeScreen.Screen"},
                {"AppReqExtChangeScreen.Session",
                    "ReqChangeScreen.Session"},
                {"AppReqExtChangeScreen.ScanSetting",
                    "ReqChangeScreen.ScanSetting"},
                {"AppReqExtChangeScreen.URL",
                    "ReqChangeScreen.URL"},
                {"AppReqExtChangeScreen.OptionalMessageInfo",
                    "ReqChangeScreen.OptionalMessageInfo"}
            };


            RIF.AppReqExtChangeScreen reqChangeScreen = new RIF.AppReqExtChangeScreen();

            // The first argument is true here and false in the response conversion; it picks the
            // copy direction for this key table.
            new CopyValue().CopyTo(true, keyPair, input, reqChangeScreen);
            return reqChangeScreen;

        }
    }
}
