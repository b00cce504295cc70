using IF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using SIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseApplicationNS;
using RIF = DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppReqExtCloseApplicationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// Class that performs conversion for CloseApplication parameters of the device.	 
    /// </summary>
    internal class CloseApplicationParameter
    {
		/// <summary>
		/// CloseApplicationParameter Cannot be.New.
        /// </summary>
        private CloseApplicationParameter()	{
            
        }


        /// <summary>
        /// Convert the Insert callback for Request SDK's Device Message API.
        /// </summary>
        /// <param name="input">Parameters for the SDK.</param>
        /// <returns>Parameters for Request Device Message API.</returns>
        public static RIF.AppReqExtCloseApplication ToReqMessage(SIF.ReqCloseApplication input)
        {
            // Only registration and session are mapped, so any other member of the request stays
            // at its default in the device message.
            string[,] keyPair = new string[2, 2]{
                {"AppReqExtCloseApplication.ApplicationRegistration",
                	"ReqCloseApplication.ApplicationRegistration"},
                {"AppReqExtCloseApplication.Session",
                    "ReqCloseApplication.Session"}
            };



            RIF.AppReqExtCloseApplication reqCloseApplication =
                new RIF.AppReqExtCloseApplication();

            // The copy direction matches the other request converters: device path first,
            // application path second.
            new CopyValue().CopyTo(true, keyPair, input, reqCloseApplication);
            return reqCloseApplication;

        }
    }
}
