/*
 * Converts an SDK-side ReqSetApplicationInfo into the V4_10 message request, copying named fields
 * through a key table and the file stream by direct assignment.
 */
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;
using ReqMessage = DRADEVIO.OpenAPISDK.MessageLink4_10Library.IF.AppReqExtSetApplicationInfoNS.AppReqExtSetApplicationInfo;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_10.Convert
{
    internal class SetApplicationInfoParameter
    {
        private SetApplicationInfoParameter() { }

        public static ReqMessage ToReqMessage(ReqSetApplicationInfo input)
        {
            // Each row pairs an output message field name (left) with the input field of the same
            // name (right).
            string[,] copyKeySet =
            {
                {"AppReqExtSetApplicationInfo.ApplicationRegistration", "ReqSetApplicationInfo.ApplicationRegistration"},
                {"AppReqExtSetApplicationInfo.User", "ReqSetApplicationInfo.User"},
                {"AppReqExtSetApplicationInfo.SetOperationRequest", "ReqSetApplicationInfo.SetOperationRequest"},
                {"AppReqExtSetApplicationInfo.FileName", "ReqSetApplicationInfo.FileName"},
                {"AppReqExtSetApplicationInfo.theSignedForm", "ReqSetApplicationInfo.theSignedForm"}
            };

            var output = new ReqMessage();
            new CopyValue().CopyTo(true, copyKeySet, input, output);

            // FileStream is not in the key table, so it is set here directly.
            output.FileStream = input.FileStream;

            return output;
        }
    }
}
