/*
 * Converts the two initialization settings from SequenceGeneralBrowserLibrary types into
 * MessageScanBrowser4_6Library types, one class per setting. InitCommonLibrarySettingParameter
 * copies LogInfo and CheckDataInfo through CopyValue.CopyTo alone.
 * InitDeviceCommunicationSettingParameter copies its three sections the same way, then sets
 * SslProtocolType on the send and receive sides by explicit cast. That cast step must come after
 * the CopyTo call, so its value is the one that remains.
 */
using System;
using System.Collections.Generic;
using IFSDKMessageScanBrowser46 = DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF;
using IFSDKSequenceScan = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;


namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// 初期化パラメータの変換リストを表すクラスです。
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// メッセージのパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKMessageのパラメータ</returns>
        static public IFSDKMessageScanBrowser46.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting
            input)
        {
            // Both columns read CommonLibrarySetting because the type has the same name in both
            // libraries. The first column is taken as the output, as the true flag below shows.
            string[,] Reference = new string[,]
            { {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
              {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
             };
            IFSDKMessageScanBrowser46.CommonLibrarySettingNS.CommonLibrarySetting output = new IFSDKMessageScanBrowser46.CommonLibrarySettingNS.CommonLibrarySetting();
            // true, matching the other conversions that name the output type first.
            new CopyValue().CopyTo(true, Reference, input, output);
            return output;

        }
    }

    /// <summary>
    /// デバイス通信の初期化パラメータの変換リストを表すクラスです。
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// メッセージのパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKMessageのパラメータ</returns>
        static public IFSDKMessageScanBrowser46.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting
            input)
        {
            // Three sections are copied: SendSetting, ReceiveSetting and FunctionVersionSetting.
            // The first column names the output type, which has the same name as the input.
            string[,] Reference = new string[,]
            { {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
              {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
              {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            };
            IFSDKMessageScanBrowser46.DeviceCommunicationSettingNS.DeviceCommunicationSetting output = new IFSDKMessageScanBrowser46.DeviceCommunicationSettingNS.DeviceCommunicationSetting();
            // true, because the first column names the output type. The SslProtocolType fields are
            // then set separately below.
            new CopyValue().CopyTo(true, Reference, input, output);
            //Sslプロトコル種別の変換
            if (input.SendSetting != null)
        {
            // Guarded by a null check on input.SendSetting, and it expects CopyTo to have created
            // output.SendSetting whenever the input section exists. An explicit cast between enum
            // types keeps the numeric value, so the two SslProtocolType definitions must give
            // matching members the same values.
            output.SendSetting.SslProtocolType = (MessageScanBrowser4_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
        }
            // Same treatment for the receive side. A null ReceiveSetting on the input skips the
            // cast and leaves whatever CopyTo produced.
            if (input.ReceiveSetting != null)
            {
                output.ReceiveSetting.SslProtocolType = (MessageScanBrowser4_6Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return output;
        }
    }
}
