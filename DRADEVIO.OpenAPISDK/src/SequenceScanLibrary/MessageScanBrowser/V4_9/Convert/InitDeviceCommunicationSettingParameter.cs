/*
 * Converts the sequence layer's device communication settings into the 4.9 message library's
 * DeviceCommunicationSetting. CopyValue.CopyTo2 copies the send, receive and function-version
 * settings first. The SSL protocol type on the send and receive settings is then set explicitly
 * with an enum cast from the sequence-side value.
 */
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DeviceCommunicationSettingNS;
using ML = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class InitDeviceCommunicationSettingParameter 
    {
        public static DeviceCommunicationSetting ToMessage(ML input)
        {
            // The path strings come from the message library's property-name constants (the sequence
            // class has the same property names) instead of literals, so this table uses CopyTo2.
            string[,] commonRefObject = {
                { DeviceCommunicationSettingPropertyNames.SendSetting, DeviceCommunicationSettingPropertyNames.SendSetting },
                { DeviceCommunicationSettingPropertyNames.ReceiveSetting, DeviceCommunicationSettingPropertyNames.ReceiveSetting },
                { DeviceCommunicationSettingPropertyNames.FunctionVersionSetting, DeviceCommunicationSettingPropertyNames.FunctionVersionSetting }
            };
            DeviceCommunicationSetting output = new DeviceCommunicationSetting();
            new CopyValue().CopyTo2(true, commonRefObject, input, output);
            // The input is checked for null before its SslProtocolType is read. The assignment
            // below also dereferences output.SendSetting, so it depends on CopyTo2 having set that
            // member whenever the input one is non-null.
            if (input.SendSetting != null)
            {
                // Casting between the two enum types converts by underlying numeric value, not by
                // member name. An input member whose value is 2 becomes whatever message-library
                // member has value 2.
                output.SendSetting.SslProtocolType = (MessageScanBrowser4_9Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                // Same cast for the receive side, guarded separately so a missing send setting
                // does not stop the receive value from being set.
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser4_9Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return output;
        }
    }
}
