using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_11.Convert
{
    // *****************************************************************
    // id:        SDK-0.1
    // class:     InitDeviceCommunicationSettingParameter
    // purpose:   外部I/Fを隠蔽するためのクラス
    // jp:        ユーザアプリ・MessageLink連携クラス
    // note:      [変換クラス(InitDeviceCommunicationSetting.cs)]
    // change:    [2013/08/07]新規作成
    // remarks:   なし
    // *****************************************************************
    /// <summary>
    /// 変換クラス
    /// </summary>
    internal class InitDeviceCommunicationSettingParameter
    {
        #region コンストラクタ

        // *****************************************************************
        // id:        SDK-0.2
        // method:    InitDeviceCommunicationSettingParameter
        // purpose:   変換クラスのコンストラクタ
        // jp:        変換クラスのコンストラクタ
        // return:    なし
        // note:      なし
        // change:    [2013/08/06]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter() { }

        #endregion

        #region メソッド

        // *****************************************************************
        // id:        SDK-0.3
        // method:    ToMessage
        // purpose:   sdk - >message変換処理
        // jp:        sdk - >message変換処理
        // return:    通信情報設定
        // note:      なし
        // change:    [2013/08/06]新規作成
        // remarks:   なし
        // *****************************************************************
        /// <summary>
        /// sdk - >message変換処理
        /// </summary>
        /// <param name="input">入力値</param>
        /// <returns>変換結果</returns>
        public static MessageLink4_11Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(DeviceCommunicationSetting input)
        {
            // Column 1 is read from the SDK setting and column 0 is written on the message
            // setting, because CopyTo is called with true. Both sides share the short name
            // DeviceCommunicationSetting.
            string[,] table = new string[,]{
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            };
            // The namespace is qualified because both libraries define DeviceCommunicationSetting.
            MessageLink4_11Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting result = new MessageLink4_11Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

            //Copy values
            new CopyValue().CopyTo(true, table, input, result);

            // This runs after CopyTo and relies on result.SendSetting already existing from the
            // copy. The explicit assignment overrides whatever the reflection copy produced for
            // SslProtocolType.
            if (input.SendSetting != null)
            {
                result.SendSetting.SslProtocolType = (MessageLink4_11Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            // The same rule applies to ReceiveSetting. It must stay after CopyTo, or the copy
            // would overwrite this value.
            if (input.ReceiveSetting != null)
            {
                result.ReceiveSetting.SslProtocolType = (MessageLink4_11Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

            return result;
        }

        #endregion

    }
}
