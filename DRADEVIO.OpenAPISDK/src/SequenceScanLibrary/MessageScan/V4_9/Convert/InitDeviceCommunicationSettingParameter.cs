/*
 * Converts a sequence-library device communication setting into the message-library setting of the
 * same shape. The static ToMessage method builds a table of paired parameter names, lets CopyValue
 * copy the plain members from input to output, and then sets the SSL protocol type of the send and
 * receive sub-settings by hand before returning the new object.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_9.Convert
{
    /// <summary>
    /// 当クラスにはSDK InternalAPI以外のユーザは実行できないメソッドを含みます
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
        }
        /// <summary>
        /// <para><b>機能 :</b> SDK SequenceII引数-&gt;SDK MessageII引数</para>
        /// </summary>
        /// <param name = "input">
        /// <para>[入力] SDK SequenceII引数のオブジェクト</para>
        /// </param>
        /// <returns>
        /// <para>[出力] SDK MessageII引数のオブジェクト</para>
        /// </returns>
        public static DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DeviceCommunicationSettingNS.
            DeviceCommunicationSetting ToMessage(
                DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            // Each row pairs an input parameter name with its output name for the same member;
            // CopyTo receives this table so it can single out these three sub-settings.
            string[,] m_parameterNameMap = new string[,] {
                {
                    DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting.PARAMETER_NAME_SENDSETTING,
                    DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting.PARAMETER_NAME_SENDSETTING
                },
                {
                    DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting.PARAMETER_NAME_RECEIVESETTING,
                    DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting.PARAMETER_NAME_RECEIVESETTING
                },
                {
                    DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting.PARAMETER_NAME_FUNCTIONVERSIONSETTING,
                    DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting.PARAMETER_NAME_FUNCTIONVERSIONSETTING
                }
            };

            // A fresh output object is created on each call, so the caller owns it and the input
            // is never modified.
            DRADEVIO.OpenAPISDK.MessageScan4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting
                output = new MessageScan4_9Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            // CopyParameter, BasicConvert(TypeConvert)による、基本項目のコピー
            // SendSetting, ReceiveSetting, FunctionVersionSettingのコピーは除く
            new CopyValue().CopyTo(true, m_parameterNameMap, input, output);

            // When input.SendSetting is null this step is skipped, and the output's SendSetting
            // keeps whatever its constructor gave it.
            if (input.SendSetting != null)
            {
                // Casting one enum type to another converts by underlying integer value, not by
                // member name, so the two SslProtocolType enums must keep matching values.
                output.SendSetting.SslProtocolType = (MessageScan4_9Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageScan4_9Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            // Besides what CopyTo fills in, only the two SSL protocol types are set here;
            // FunctionVersionSetting gets no separate step.
            return output;
        }
    }
}
