using MessageScanBrowser4_7Library = DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library;
using SequenceScanLibrary = DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    /// <summary>
    /// GetData Class  <br/>
    /// </summary>
    internal class EventGetDataParameter
    {
        /// <summary>
        /// Default Constructor not used <br/>
        /// </summary>
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// Request is converted from Message to SDKIF.<br/>
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Get Data to write in screen </returns>
        public static SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(MessageScanBrowser4_7Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            // These are six top-level parts of a get-data request, including the screen and the
            // language code. The size [6, 2] must match the row count.
            string[,] copySrcDestList = new string[6, 2]{
                { "DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration" }
                ,{ "DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation" }
                ,{ "DevReqExtGetData.Session","ReqGetData.Session" }
                ,{ "DevReqExtGetData.User","ReqGetData.User" }
                ,{ "DevReqExtGetData.Screen","ReqGetData.Screen" }
                ,{ "DevReqExtGetData.Langcode","ReqGetData.Langcode" }
            };

            // A new SDK request object is created for each call.
            SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData output = new SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData();

            // False selects the message-to-SDK direction.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(false, copySrcDestList, input, output);
            return output;
        }

        /// <summary>
        /// Response is converted from SDK IF to Message.<br/> 
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Notification of getting Data from HistWindow to ScanAPP side </returns>
        public static MessageScanBrowser4_7Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(SequenceScanLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // The response returns the result, the type and the optional message data. The size
            // [3, 2] must match the row count.
            string[,] copySrcDestList = new string[3, 2]{
                { "DevResExtGetData.Result","ResGetData.Result" }
                ,{ "DevResExtGetData.Type","ResGetData.Type" }
                ,{ "DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData" }
            };

            // A new message object is built for each response.
            MessageScanBrowser4_7Library.IF.DevResExtGetDataNS.DevResExtGetData output = new MessageScanBrowser4_7Library.IF.DevResExtGetDataNS.DevResExtGetData();

            // True selects the SDK-to-message direction.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(true, copySrcDestList, input, output);
            return output;
        }
    }
}
