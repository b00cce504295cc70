/*
 * Converts the notify-screen-data exchange: the device request goes into ReqNotifyScreenData, and
 * the SDK's ResNotifyScreenData goes back as the message reply. Both directions run through
 * CopyValue.CopyTo with a property-path table whose left column names the message type.
 */
using System;
using System.Collections.Generic;
using MessageScan4_6Lib = DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF;
using SequenceLib = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    internal class EventNotifyScreenDataParameter
    {
        /// <summary>
        /// Private constructor, so the class cannot be created from outside and is used only
        /// through its static methods.
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqNotifyScreenDataNS.ReqNotifyScreenData ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData input)
        {
            // Matches the get-data request table except that it has no ObtainCondition or Langcode
            // row.
            string[,] propertyMap = {
                { "DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration" },
                { "DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation"},
                { "DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session" },
                { "DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User" },
                { "DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen" },
                { "DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList" }
            };

            SequenceLib.ReqNotifyScreenDataNS.ReqNotifyScreenData output = new SequenceLib.ReqNotifyScreenDataNS.ReqNotifyScreenData();
            new CopyValue().CopyTo(false, propertyMap, input, output);

            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResNotifyScreenDataNS.ResNotifyScreenData input)
        {
            // Only Result is sent back to the device.
            string[,] propertyMap = { 
                { "DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result" } 
            };

            MessageScan4_6Lib.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData output = new MessageScan4_6Lib.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
            new CopyValue().CopyTo(true, propertyMap, input, output);

            return output;
        }
    }
}
