/*
 * Carries the confirm-setting exchange across the 4.6 message boundary. ToReqSdkIF copies a device
 * request into ReqConfirmSetting, and ToResMessage copies the SDK's ResConfirmSetting back into
 * the message reply. Both go through CopyValue.CopyTo with a table whose left column names the
 * message type.
 */
using System;
using System.Collections.Generic;
using MessageScan4_6Lib = DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF;
using SequenceLib = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    internal class EventConfirmSettingParameter
    {
        public EventConfirmSettingParameter()
        {
        }

        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqConfirmSettingNS.ReqConfirmSetting ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting input)
        {
            // Seven rows, among them JobTicket and CategoryNode; a property left out of this table
            // is never named to CopyTo.
            string[,] propertyMap = 
            { 
                { "DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration" }, 
                { "DevReqExtConfirmSetting.DeviceInformation", "ReqConfirmSetting.DeviceInformation" }, 
                { "DevReqExtConfirmSetting.CategoryNode", "ReqConfirmSetting.CategoryNode" }, 
                { "DevReqExtConfirmSetting.JobTicket", "ReqConfirmSetting.JobTicket" }, 
                { "DevReqExtConfirmSetting.Session", "ReqConfirmSetting.Session" }, 
                { "DevReqExtConfirmSetting.User", "ReqConfirmSetting.User" }, 
                { "DevReqExtConfirmSetting.CustomValue", "ReqConfirmSetting.CustomValue" } 
            };

            SequenceLib.ReqConfirmSettingNS.ReqConfirmSetting output = new SequenceLib.ReqConfirmSettingNS.ReqConfirmSetting();
            // A throwaway CopyValue is created inline; no instance is kept between calls.
            new CopyValue().CopyTo(false, propertyMap, input, output);

            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResConfirmSettingNS.ResConfirmSetting input)
        {
            // The reply table holds a single row, so Result is the only property this converter
            // names for the outgoing message.
            string[,] propertyMap = 
            { 
                { "DevResExtConfirmSetting.Result", "ResConfirmSetting.Result" }
            };

            MessageScan4_6Lib.DevResExtConfirmSettingNS.DevResExtConfirmSetting output = new MessageScan4_6Lib.DevResExtConfirmSettingNS.DevResExtConfirmSetting();
            new CopyValue().CopyTo(true, propertyMap, input, output);

            return output;
        }
    }
}
