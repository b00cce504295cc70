/*
 * Converts get-data traffic. The device's DevReqExtGetData request becomes a ReqGetData for the
 * application, and the application's ResGetData becomes the DevResExtGetData sent back. Both
 * methods build a member-path table, allocate the target and run CopyValue.CopyTo once, with false
 * on the inbound path and true on the outbound one.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;
using SDKIF = DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF.DevResExtGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V3_5.Convert
{
    internal class EventGetDataParameter
    {
        public static ReqGetData ToReqSdkIF(SDKIF.DevReqExtGetData input)
        {
            // Six members with the same names are mapped, Screen and Langcode among them. Any
            // further member of ReqGetData needs a row here to be filled.
            string[,] convertTable = new string[,]
            {
               { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
               { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
               { "DevReqExtGetData.Session", "ReqGetData.Session" },
               { "DevReqExtGetData.User", "ReqGetData.User" },
               { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
               { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" },
            };

            var result = new ReqGetData();
            new CopyValue().CopyTo(false, convertTable, input, result);

            return result;
        }

        public static DevResExtGetData ToResMessage(ResGetData input)
        {
            // Type and OptionalMessageData are returned to the device alongside Result.
            string[,] convertTable = new string[,]
            {
               { "DevResExtGetData.Result", "ResGetData.Result" },
               { "DevResExtGetData.Type", "ResGetData.Type" },
               { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" },
            };

            var result = new DevResExtGetData();
            new CopyValue().CopyTo(true, convertTable, input, result);

            return result;
        }
    }
}
