/*
 * Converts the SDK's DeviceCommunicationSetting into the message library's type of the same name.
 * CopyValue.CopyTo handles the send, receive and function-version members named in the table that
 * the constructor builds. ToMessage then sets SslProtocolType on the send and receive settings
 * itself, by casting between the two namespaces' enums. Each call builds and returns a new result
 * object.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// メッセージ通信共通ライブラリ各種設定の定義データ変換空間
/// </summary>
namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_2.Convert
{
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.IF.DeviceCommunicationSettingNS;
    using DRADEVIO.OpenAPISDK.MessageScan2_2Library.InFuncMsgLib;
    /// <summary>
    /// デバイス通信共通ライブラリ初期化値の構造体パラメータクラス
    /// </summary>
    class InitDeviceCommunicationSettingParameter
    {
        /// <summary>
        /// パラメータリスト
        /// </summary>
        private string[,] m_ParameterTable;

        /// <summary>
        /// 各定義データ変換パラメータクラスのコンストラクタ
        /// </summary>
        public InitDeviceCommunicationSettingParameter()
        {
            // Rows are processing-side path then SDK path; being plain strings, they are not
            // checked by the compiler against either type, so a renamed member leaves a stale row.
            string[,] tmp =
            {
                // 処理系のメッセージ - SDKのメッセージ
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"}
            };
            m_ParameterTable = tmp;
        }

        /// <summary>
        /// SDKの定義からデバイス通信共通ライブラリ初期化値への変換
        /// </summary>
        /// 
        /// <param name="input">SDK定義のデバイス通信共通ライブラリ初期化値</param>
        /// 
        /// <returns>処理系定義のデバイス通信共通ライブラリ初期化値</returns>
        public DeviceCommunicationSetting ToMessage(SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            DeviceCommunicationSetting res = new DeviceCommunicationSetting();
            new CopyValue().CopyTo(true, m_ParameterTable, input, res);
            // A null input SendSetting skips the cast; when it is non-null, res.SendSetting must
            // already be non-null after CopyTo, or the next line throws NullReferenceException.
            if (input.SendSetting != null)
            {
                // The two SslProtocolType enums are distinct types, so an explicit cast is
                // required; it keeps the underlying number, e.g. an SDK value of 1 becomes
                // whichever processing-side member has value 1.
                res.SendSetting.SslProtocolType = (MessageScan2_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if (input.ReceiveSetting != null)
            {
                // Same rule as for the send setting: a null input skips it, and a non-null one
                // needs res.ReceiveSetting to exist already.
                res.ReceiveSetting.SslProtocolType = (MessageScan2_2Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }
            return res;
        }
    }

}
