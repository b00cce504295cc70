/*
 * Converts the SDK's device communication setting into its MessageLink 5.1 counterpart.
 * CopyValue.CopyTo copies the send, receive and function-version settings by name into a new
 * object. The SSL protocol type of the send and receive settings is then set again by an explicit
 * enum cast.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_1.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        #region Request

        public static DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting
            ToMessage(DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // A list of property names that need to be copied
            string[,] CopyValues =
                { { "DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting" }
                , { "DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting" }
                , { "DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting" }};
            // Return Value
            DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting retObj =
                new DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            // copy
            new CopyValue().CopyTo(true, CopyValues, input, retObj);
            // Each block runs only when that input setting is non-null, and it relies on the copy
            // having left retObj's matching setting non-null. The enum cast maps by underlying
            // number: a source member with value 2 becomes whichever target member has value 2.
            if (input.SendSetting != null)
            {
                retObj.SendSetting.SslProtocolType = (MessageLink5_1Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                retObj.ReceiveSetting.SslProtocolType = (MessageLink5_1Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return retObj;
        }
        #endregion
    }
}
