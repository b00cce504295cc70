/*
 * Converts the get-data exchange between the 4.6 message library and the scan SDK. The incoming
 * request, which carries Screen, ControlValueList and ObtainCondition along with session data, is
 * copied into ReqGetData. The SDK's ResGetData is then copied into the outgoing DevResExtGetData.
 * Both directions use CopyValue.CopyTo with a table whose left column names the message type. Its
 * flag is false when that type is read and true when it is written.
 */
using System;
using System.Collections.Generic;
using MessageScan4_6Lib = DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF;
using SequenceLib = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    internal class EventGetDataParameter
    {
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// Returns a new ReqGetData filled from the eight-row table.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            string[,] propertyMap = {
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                { "DevReqExtGetData.Session", "ReqGetData.Session" },
                { "DevReqExtGetData.User", "ReqGetData.User" },
                { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                { "DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList" },
                { "DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition" },
                { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" }
            };

            SequenceLib.ReqGetDataNS.ReqGetData output = new SequenceLib.ReqGetDataNS.ReqGetData();
            new CopyValue().CopyTo(false, propertyMap, input, output);

            return output;
        }

        /// <summary>
        /// Builds the reply from the SDK result.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevResExtGetDataNS.DevResExtGetData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData input)
        {
            // Nine rows, the largest reply table in this folder. It includes screen-related parts
            // such as ControlList, DisplayControl and ReturnScreen.
            string[,] propertyMap = {
                { "DevResExtGetData.Result", "ResGetData.Result" }, 
                { "DevResExtGetData.Type", "ResGetData.Type" }, 
                { "DevResExtGetData.CategoryList", "ResGetData.CategoryList" }, 
                { "DevResExtGetData.JobTicketData", "ResGetData.JobTicketData" }, 
                { "DevResExtGetData.Message", "ResGetData.Message" }, 
                { "DevResExtGetData.ControlList", "ResGetData.ControlList" }, 
                { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" }, 
                { "DevResExtGetData.DisplayControl", "ResGetData.DisplayControl" }, 
                { "DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen" } 
            };

            MessageScan4_6Lib.DevResExtGetDataNS.DevResExtGetData output = new MessageScan4_6Lib.DevResExtGetDataNS.DevResExtGetData();
            new CopyValue().CopyTo(true, propertyMap, input, output);

            return output;
        }
    }
}
