/*
 * Converts device communication settings from the SequenceGeneralBrowserLibrary interface into the
 * MessageScan 3.7 form. ToMessage first lets CopyValue.CopyTo copy SendSetting, ReceiveSetting and
 * FunctionVersionSetting. It then sets SslProtocolType on the copied send and receive settings by
 * casting between the two namespaces' enums. The casts run after the copy, so their values are the
 * ones left in those fields.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Convert SequenceScanBase DeviceCommunicationSetting
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        #region Constractor
        /// <summary>Constractor</summary>
        public InitDeviceCommunicationSettingParameter() { }
        #endregion

        #region Methods
        /// <summary>Convert from DeviceCommunicationSetting SEQUENCE to MessageScan.</summary>
        /// <param name="value">DeviceCommunicationSetting</param>
        /// <returns>DeviceCommunicationSetting</returns>
        public static MessageScan3_7Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Both columns hold identical strings because both types are named
            // DeviceCommunicationSetting. They are fully qualified elsewhere because both
            // namespaces are imported.
            string[,] conversionList = new string[,] {
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
                };
            MessageScan3_7Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting outPut = new MessageScan3_7Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, conversionList, input, outPut);

            // A null input fails here at the latest. A null SendSetting skips the enum step and
            // leaves outPut.SendSetting as CopyTo left it.
            if (input.SendSetting != null)
            {
                // This relies on the copy above having set outPut.SendSetting whenever the input's
                // was non-null. The cast keeps the numeric value, so for example member 2 of the
                // source enum becomes whichever target member has value 2, and an undefined number
                // passes through without error.
                outPut.SendSetting.SslProtocolType = (MessageScan3_7Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                // This does the same for the receive side and depends on outPut.ReceiveSetting
                // having been populated by CopyTo when the input's is non-null.
                outPut.ReceiveSetting.SslProtocolType = (MessageScan3_7Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return outPut;
        }
        #endregion
    }
}
