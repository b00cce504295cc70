/*
 * Converts the SDK-internal device communication settings into the message library's
 * DeviceCommunicationSetting. It first copies three members by name with CopyValue.CopyTo. It then
 * sets SslProtocolType by hand on the send and receive settings, because the two libraries each
 * declare their own SslProtocolType. These manual steps must come after CopyTo, since they write
 * into the nested objects that copy is expected to have placed on output.
 */
using System;
using IllegalDataException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalDataException;
using IllegalLibraryConditionException = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception.IllegalLibraryConditionException;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.Exception;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.PublicPackage.Utility;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
    /// <summary>
    /// 機器別通信設定メソッドを変換する
    /// </summary>
	internal class InitDeviceCommunicationSettingParameter
    {
        #region コンストラクタ
        /// <summary>
        /// 機器別通信設定メソッドのメッセージ変換クラスを初期化する。
        /// </summary>
		public InitDeviceCommunicationSettingParameter() {
		}
        #endregion
		
		#region InitDeviceCommunicationSettingParameter の静的メンバ
		/// <summary>
		/// SequenceGeneralBrowser-SDK内部のオブジェクトから、SDKから返却するメッセージを生成する
		/// </summary>
		/// <param name="input">SequenceGeneralBrowser-SDK内部で使用するオブジェクト</param>
		/// <returns>返却メッセージとして使用するオブジェクト</returns>
		public static DeviceCommunicationSetting ToMessage(SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input) {
			string[,] paramArray;
			// The unqualified name is the message-library type; the parameter names the
			// SDK-internal type of the same name.
			DeviceCommunicationSetting output = new DeviceCommunicationSetting();
			// The table is built after the target and copier here, unlike in the other converters;
			// the order has no effect because CopyTo is only called once all three exist.
			var copyValueObj = new CopyValue();

			// Both columns are identical because the types share a name. Send, receive and
			// function-version settings are the members passed through CopyTo.
			paramArray = new string[3, 2] { 
				{"DeviceCommunicationSetting.SendSetting" , "DeviceCommunicationSetting.SendSetting"},
				{"DeviceCommunicationSetting.ReceiveSetting" , "DeviceCommunicationSetting.ReceiveSetting"},
				{"DeviceCommunicationSetting.FunctionVersionSetting" , "DeviceCommunicationSetting.FunctionVersionSetting"},
			};

			// オブジェクトのコピー
			copyValueObj.CopyTo(true, paramArray, input, output);

            // SendSettingメンバのコピー
            if (input.SendSetting != null)
            {
                // This assumes CopyTo has set output.SendSetting whenever input.SendSetting is
                // non-null. The explicit cast converts between the two libraries' SslProtocolType
                // by underlying numeric value, not by member name, so both enums must keep
                // matching values.
                output.SendSetting.SslProtocolType = (MessageGeneralBrowser4_8Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }

            // ReceiveSettingメンバのコピー
            if (input.ReceiveSetting != null)
            {
                // Same cast for the receive side, under the same conditions: it needs
                // output.ReceiveSetting to be set, and the two enums must keep matching numeric
                // values.
                output.ReceiveSetting.SslProtocolType = (MessageGeneralBrowser4_8Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
			}


            // When a nested setting is null in the input, its SslProtocolType step is skipped and
            // output keeps whatever CopyTo produced for it.
            return output;
		}
		#endregion
	}
}
