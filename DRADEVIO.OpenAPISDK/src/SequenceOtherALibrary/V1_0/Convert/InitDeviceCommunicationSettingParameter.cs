/*
 * Builds a message-library DeviceCommunicationSetting from the sequence-layer one. The
 * table-driven copy moves SendSetting, FunctionVersionSetting and DeviceLoginSetting. ToMessage
 * then sets SslProtocolType inside SendSetting with an explicit enum cast, because the two sides
 * declare that enum in different namespaces.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Convert
{
    /// <summary>
    /// DeviceCommunicationSettingとDeviceCommunicationSetting間のパラメーターコピー用クラス。
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>パラメーター対応テーブル。</summary>
        private string[,] ParameterTable;

        /// <summary>初期化。</summary>
        public InitDeviceCommunicationSettingParameter()
        {
            // The paths match on both sides because the classes share a name and differ only by
            // namespace.
            this.ParameterTable = new string[,]{
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"}
                ,{"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
                ,{"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"}
            };
        }

        /// <summary>シーケンスのI/Fからパラメーターのコピーを行う。</summary>
        /// <param name="input">シーケンスのI/Fパラメーター。</param>
        /// <returns>パラメーターをコピーしたメッセージのI/Fパラメーター。</returns>
        public DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output
                = new DRADEVIO.OpenAPISDK.MessageOtherA1_0Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            new DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Convert.CopyValue().CopyTo(true, this.ParameterTable, input, output);

            // This must run after CopyTo and relies on the copy of a non-null input.SendSetting
            // having left output.SendSetting non-null. When input.SendSetting is null, the enum
            // step is skipped.
            if (input.SendSetting != null)
            {
                // The cast converts by underlying numeric value, not by member name, so the two
                // SslProtocolType enums must keep the same number for each protocol.
                output.SendSetting.SslProtocolType = (MessageOtherA1_0Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            return output;
        }
    }
}
