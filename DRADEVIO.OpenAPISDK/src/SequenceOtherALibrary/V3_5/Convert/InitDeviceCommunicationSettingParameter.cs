/*
 * Converts the SDK's device communication settings into the version 3.5 message type. The
 * sub-settings named in the table are copied by CopyValue, and the SSL protocol value is then
 * assigned by hand with an enum cast.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V3_5.Convert
{
    internal class InitDeviceCommunicationSettingParameter
    {
        //初期転送設定用パラメータ対象テーブル
        private string[,] ParameterTable;

        /// <summary>
        /// 変換を行うためのコンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
            // Each row pairs a source path with a target path, and here both sides of every row
            // use the same name.
            ParameterTable = new string[,]{
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
                {"DeviceCommunicationSetting.DeviceLoginSetting", "DeviceCommunicationSetting.DeviceLoginSetting"},
            };
        }

        /// <summary>
        /// DeviceCommunicationSettingをA3.5版メッセージに変換
        /// </summary>
        /// <param name="input">DeviceCommunicationSetting</param>
        /// <returns>A3.5版メッセージ</returns>
        public DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DRADEVIO.OpenAPISDK.MessageOtherA3_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting Output = new MessageOtherA3_5Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            //テーブルを元に値のコピー
            CopyValue Copy = new CopyValue();
            // The table and the true flag drive the generic copy, and SslProtocolType is assigned
            // after it, so the explicit assignment below sets the final value.
            Copy.CopyTo(true, this.ParameterTable, input, Output);

            if (null != input.SendSetting)
            {
                // The enum cast keeps the underlying integer, so combined flags pass as one
                // number: for example, Tls | Tls12 = 2 + 8 = 10 arrives as 10.
                Output.SendSetting.SslProtocolType = (MessageOtherA3_5Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType; //SslProtocolTypeのコピー
            }

            return Output;

        }
    }
}
