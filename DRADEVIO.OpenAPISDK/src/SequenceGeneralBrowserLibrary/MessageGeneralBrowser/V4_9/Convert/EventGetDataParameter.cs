/*
 * Converts the GetData request from the message library's DevReqExtGetData into the sequence
 * library's ReqGetData, and converts ResGetData back into DevResExtGetData. Both methods list
 * property paths, with the message side first, create an empty target and call CopyValue.CopyTo
 * with bTo choosing the source column.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{

    /// <summary>
    /// EventGetData convert parameter
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// constructor
        /// </summary>
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// Convert GetData input parameter
        /// </summary>
        /// <param name="input">GetData</param>
        /// <returns>ReqGetData</returns>
        public static ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            //  コピー項目情報
            string[,] items = new string[,] {
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                { "DevReqExtGetData.Session", "ReqGetData.Session" },
                { "DevReqExtGetData.User", "ReqGetData.User" },
                { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" }
            };
            // The copy reads column 0 from input and writes column 1, converting nested objects
            // into their sequence library counterparts.
            ReqGetData output = new ReqGetData();
            // main data copy
            new CopyValue().CopyTo(false, items, input, output);

            return output;
        }
        /// <summary>
        /// Convert GetData result parameter
        /// </summary>
        /// <param name="input">ResGetData</param>
        /// <returns>GetData</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(ResGetData input)
        {
            //  コピー項目情報
            string[,] items = new string[,] {
                { "DevResExtGetData.Result", "ResGetData.Result" },
                { "DevResExtGetData.Type", "ResGetData.Type" },
                { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" }
            };
            // The copy reads column 1 from input and writes column 0. CopyValue rebuilds arrays
            // nested in these values only for the element types it lists, which include
            // MessageButton from both GetData namespaces. An array of any other element type is
            // not converted, and the destination keeps its default.
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtGetDataNS.DevResExtGetData output
                = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtGetDataNS.DevResExtGetData();
            // main data copy
            new CopyValue().CopyTo(true, items, input, output);

            return output;
        }
    }
}
