/*
 * Converts the SDK's device communication setting into the 4.6 message library's
 * DeviceCommunicationSetting. A three-row table (send, receive and function-version settings) goes
 * to CopyValue.CopyTo with true first. After that copy, the SSL protocol type of the send and
 * receive settings is assigned with an explicit cast between the two libraries' SslProtocolType
 * types.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_6.Convert
{
    class InitDeviceCommunicationSettingParameter
    {
        public InitDeviceCommunicationSettingParameter()
        {
        }

        /// <summary>
        /// 引数のInputには機能バージョン毎のデバイス通信設定が設定されています。
        /// </summary>
        public static MessageGeneralBrowser4_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DeviceCommunicationSetting input)
        {
            //コピー値を格納する対応表（Keyは置換え先を記載してください） 
            string[,] comparisonTable ={    
                {"DeviceCommunicationSetting.SendSetting"                      ,  "DeviceCommunicationSetting.SendSetting" }
                ,{"DeviceCommunicationSetting.ReceiveSetting"                   ,  "DeviceCommunicationSetting.ReceiveSetting" }
                ,{"DeviceCommunicationSetting.FunctionVersionSetting"           ,  "DeviceCommunicationSetting.FunctionVersionSetting" }
            };


            //create new Object
            MessageGeneralBrowser4_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new MessageGeneralBrowser4_6Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            //コピー処理（暗号化）
            new CopyValue().CopyTo(true, comparisonTable, input, output);

            /*-------------------------------------
              機能毎通信設定Convert
            ------------------------------------*/
            if ( input.SendSetting != null )
                output.SendSetting.SslProtocolType = (MessageGeneralBrowser4_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            // These assignments run after CopyTo, so they overwrite whatever SslProtocolType it
            // left, and a null input setting leaves that output field untouched. When an input
            // setting is present, the matching output setting is dereferenced and must already
            // exist, or a NullReferenceException is thrown; input itself must not be null.
            if (input.ReceiveSetting != null)
                output.ReceiveSetting.SslProtocolType = (MessageGeneralBrowser4_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;

            return output;

        }

    }
}
