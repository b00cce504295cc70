/*
 * Converts the get-data exchange. DevReqExtGetData is mapped onto a new ReqGetData, and ResGetData
 * onto a new DevResExtGetData. Both methods use a path table and CopyValue.CopyTo, with the flag
 * false for the input-first table and true for the result-first one.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DevResExtGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    class EventGetDataParameter
    {
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(
            DevReqExtGetData input)
        {
            // Six input-first rows; Screen and Langcode are listed after the session and user
            // fields.
            string[,] settingList = {
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                { "DevReqExtGetData.Session", "ReqGetData.Session" },
                { "DevReqExtGetData.User", "ReqGetData.User" },
                { "DevReqExtGetData.Screen", "ReqGetData.Screen"},
                { "DevReqExtGetData.Langcode", "ReqGetData.Langcode"}
            };
            ReqGetData result = new ReqGetData();
            new CopyValue().CopyTo(false, settingList, input, result);

            return result;
        }

        public static DevResExtGetData ToResMessage(
            ResGetData input)
        {
            // Result-first rows: Result, Type and OptionalMessageData are the only properties
            // handed to CopyTo for the response.
            string[,] settingList = {
                { "DevResExtGetData.Result", "ResGetData.Result" },
                { "DevResExtGetData.Type", "ResGetData.Type" },
                { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" }
            };
            DevResExtGetData result = new DevResExtGetData();
            new CopyValue().CopyTo(true, settingList, input, result);
            return result;
        }
    }
}
