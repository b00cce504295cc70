/*
 * Converts the device communication setting from the general browser library's type into the
 * MessageScan 3.6 type of the same name. Both types are written with full namespaces to tell them
 * apart. A three-row table drives CopyValue for SendSetting, ReceiveSetting and
 * FunctionVersionSetting. Afterwards the SslProtocolType of the send and receive settings is set
 * by an explicit enum cast, and that step must come after the copy.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// Stateless; its one static method returns a new MessageScan-side setting on each call.
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// Packaging processing of ToMessage(IF)
        /// </summary>
        /// <param name="input">Communication setting with device</param>
        /// <returns>Communication setting with device(IF for MessageScan)</returns>
        public static MessageScan3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(
            SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Conversion list setting
            string[,] convList = new string[,] 
            {
                {
                    "DeviceCommunicationSetting.SendSetting",
                    "DeviceCommunicationSetting.SendSetting"
                },
                {
                    "DeviceCommunicationSetting.ReceiveSetting",
                    "DeviceCommunicationSetting.ReceiveSetting"
                },
                {
                    "DeviceCommunicationSetting.FunctionVersionSetting",
                    "DeviceCommunicationSetting.FunctionVersionSetting"
                },
            };

            // Return value generation
            MessageScan3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting retVal =
                new MessageScan3_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            // Conversion processing
            CopyValue copyValue = new CopyValue();
            // Both columns use the same text, because the source and result types share the name
            // DeviceCommunicationSetting. Only the argument order tells CopyTo which object is
            // read and which is written.
            copyValue.CopyTo(true, convList, input, retVal);
            // Copy individually property that has enumeration
            if (input.SendSetting != null)
            {
                // Casting one enum type to another keeps the underlying number, not the member
                // name. A source member with value 2 becomes whichever target member has value 2,
                // or an unnamed value 2 if there is none. This assignment needs retVal.SendSetting
                // to be non-null here, either from the constructor or from the copy above.
                retVal.SendSetting.SslProtocolType = (MessageScan3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // Checked on its own, so a null ReceiveSetting is skipped even when SendSetting was
            // handled. input itself must not be null, because its members are read here.
            if (input.ReceiveSetting != null)
            {
                // Same numeric enum cast as for SendSetting. It likewise needs
                // retVal.ReceiveSetting to be non-null once input.ReceiveSetting is non-null.
                retVal.ReceiveSetting.SslProtocolType = (MessageScan3_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            // Returns the converted object, with both SslProtocolType values set by the casts
            // above.
            return retVal;
        }
    }
}
