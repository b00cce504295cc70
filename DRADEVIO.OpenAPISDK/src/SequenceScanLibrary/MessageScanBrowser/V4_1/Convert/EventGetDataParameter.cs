/*
 * Converts the get-data exchange between the V4_1 device messages and the SDK scan types. A
 * DevReqExtGetData from the device becomes a ReqGetData. The application's ResGetData becomes a
 * DevResExtGetData for the answer. Both methods build a new output and hand CopyValue a table that
 * pairs each message property with the SDK property of the same name. The flag is false when the
 * message is the source and true when it is the target.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_1Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_1.Convert
{
    /// <summary>
    /// Class EventGetDataParameter
    /// </summary>
    class EventGetDataParameter
    {
        /// <summary>
        /// To the req sdk if.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>ReqGetData.</returns>
        public static ReqGetData ToReqSdkIF(DevReqExtGetData input)
        {
            var output = new ReqGetData();
            // Six rows copy the request, Langcode included; properties outside this list keep the
            // defaults of the new ReqGetData.
            new CopyValue().CopyTo(false,
                new string[,] {
                {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session", "ReqGetData.Session"},
                {"DevReqExtGetData.User", "ReqGetData.User"},
                {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
                {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"}
                }, input, output);

            return output;
        }

        /// <summary>
        /// To the res message.
        /// </summary>
        /// <param name="input">The input.</param>
        /// <returns>DevResExtGetData.</returns>
        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            DevResExtGetData output = new DevResExtGetData();
            // Three rows carry the answer back, among them Type and OptionalMessageData.
            new CopyValue().CopyTo(true,
                new string[,] {
                {"DevResExtGetData.Result", "ResGetData.Result"},
                {"DevResExtGetData.Type", "ResGetData.Type"},
                {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"}
                }, input, output);

            return output;
        }


    }
}
