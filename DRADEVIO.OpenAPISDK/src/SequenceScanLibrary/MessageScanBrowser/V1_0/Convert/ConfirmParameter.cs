using IF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using RIF = DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppReqExtConfirmNS;
using SIF = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    /// <summary>
    /// Class that performs conversion for Confirm execution parameters of the device.	 
    /// </summary>
    internal class ConfirmParameter
    {
        /// <summary>
        /// ConfirmParameter constructor.
        /// </summary>
        public ConfirmParameter()
        {

        }


        /// <summary> 
        /// Convert the Insert callback for Request SDK's Device Message API.
        /// </summary>
        /// <param name="input">Parameters for the SDK.</param>
        /// <returns>Parameters for Request Device Message API.</returns>
        public static RIF.AppReqExtConfirm ToReqMessage(SIF.ReqConfirm input)
        {

            // The Item row uses the namespace prefix "ReqConfirmNS" rather than the class name
            // "ReqConfirm", unlike the other rows in this table.
            string[,] keyPair = new string[3, 2]{
                {"AppReqExtConfirm.Session", "ReqConfirm.Session"},
                {"AppReqExtConfirm.ApplicationRegistration",
                				"ReqConfirm.ApplicationRegistration"},
                {"AppReqExtConfirm.Item", "ReqConfirmNS.Item"}
            };

            RIF.AppReqExtConfirm reqConfirm = new RIF.AppReqExtConfirm();

            // The first argument is true for request conversion; ToResSdkIF passes false for the
            // opposite direction.
            new CopyValue().CopyTo(true, keyPair, input, reqConfirm);

            return reqConfirm;
        }

        /// <summary>
        /// Convert the output callback for the SDK's Device Message API.
        /// </summary>
        /// <param name="input">Parameters for Response Device Message API.</param>
        /// <returns>Parameters for Response SDK.</returns>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(MessageScanBrowser1_0Library.IF.AppResExtConfirmNS.AppResExtConfirm input)
        {

            // Only Result and Item are carried back; any other member of the response keeps its
            // default value.
            string[,] keyPair = new string[2, 2]{
                {"AppResExtConfirm.Result", "ResConfirm.Result"},
                {"AppResExtConfirm.Item", "ResConfirm.Item"} 
            };


            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm resConfirm = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();
            // The first argument is false here, giving the opposite direction from ToReqMessage
            // with the same table layout.
            new CopyValue().CopyTo(false, keyPair, input, resConfirm);

            return resConfirm;

        }
    }
}
