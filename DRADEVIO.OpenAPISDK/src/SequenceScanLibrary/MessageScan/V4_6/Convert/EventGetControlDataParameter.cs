/*
 * Handles the get-control-data exchange for the 4.6 message format. The device's request is copied
 * into ReqGetControlData, and the SDK's ResGetControlData is copied back into the reply. Both
 * directions work through CopyValue.CopyTo and a table of matching property paths, with the
 * message type in the left column.
 */
using System;
using System.Collections.Generic;
using MessageScan4_6Lib = DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF;
using SequenceLib = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    internal class EventGetControlDataParameter
    {
        public EventGetControlDataParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            // Six rows, including ObtainCondition and Langcode. A property added to either request
            // type is not copied until a row naming it is added here.
            string[,] propertyMap = {
                { "DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration" },
                { "DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation"},
                { "DevReqExtGetControlData.Session", "ReqGetControlData.Session" },
                { "DevReqExtGetControlData.User", "ReqGetControlData.User" },
                { "DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition" },
                { "DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode" }
            };

            SequenceLib.ReqGetControlDataNS.ReqGetControlData output = new SequenceLib.ReqGetControlDataNS.ReqGetControlData();
            new CopyValue().CopyTo(false, propertyMap, input, output);

            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetControlDataNS.ResGetControlData input)
        {
            // The reply carries Result and SelectionData.
            string[,] propertyMap = { 
                { "DevResExtGetControlData.Result", "ResGetControlData.Result" },
                { "DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData" }
            };

            MessageScan4_6Lib.DevResExtGetControlDataNS.DevResExtGetControlData output = new MessageScan4_6Lib.DevResExtGetControlDataNS.DevResExtGetControlData();
            new CopyValue().CopyTo(true, propertyMap, input, output);

            return output;
        }
    }
}
