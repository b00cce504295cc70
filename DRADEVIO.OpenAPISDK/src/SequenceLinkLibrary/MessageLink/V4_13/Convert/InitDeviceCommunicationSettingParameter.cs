/*
 * Converts the SequenceLinkLibrary DeviceCommunicationSetting into the MessageLink4_13Library
 * class of the same short name. CopyValue.CopyTo copies the send, receive and function-version
 * settings, and SslProtocolType is then set by hand on the send and receive settings.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_13.Convert
{
	/// <summary>SequenceLギブラリの通信設定値を、MessageLink4_13Ｌ通信設定値に変換する。</summary>
    class InitDeviceCommunicationSettingParameter
	{
		/// <summary>
		/// ToMessage is static, so this constructor is not needed to use it.
		/// </summary>
		public InitDeviceCommunicationSettingParameter()
		{
		}

        /// <summary>SequenceLギブラリの通信設定値を、MessageLink4_13Ｌ通信設定値に変換する。</summary>
        /// <param name="input">SequenceLギブラリの通信設定値</param>
        /// <returns>MessageLink4_13Ｌ通信設定値</returns>
        public static MessageLink4_13Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting ToMessage(SequenceLinkLibrary.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting input)
        {
            //--------------------------------
            // Createチェック
            //--------------------------------
            MessageLink4_13Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting objRet = new MessageLink4_13Library.IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting();

			//--------------------------------
			// Replaceチェック
			//--------------------------------
			string [,] table = new string[,] 
			{
                {"DeviceCommunicationSetting.SendSetting", "DeviceCommunicationSetting.SendSetting"},
                {"DeviceCommunicationSetting.ReceiveSetting", "DeviceCommunicationSetting.ReceiveSetting"},
                {"DeviceCommunicationSetting.FunctionVersionSetting", "DeviceCommunicationSetting.FunctionVersionSetting"},
            };
						
			//--------------------------------
			// Copyチェック
			//--------------------------------
			Convert.CopyValue convert = new CopyValue();
			// Passing true reads column 1 from input and writes column 0 into objRet; a null
			// SendSetting or ReceiveSetting in input leaves objRet's value for that setting as
			// constructed.
			convert.CopyTo(true, table, input, objRet);

            // アプリからのInitで指定するSSLのバージョンがコピーされていないのでヌルチェックしたうえでコピーする。
            if ( input.SendSetting != null )
            {
                // Assigning through objRet.SendSetting relies on the SendSetting row above having
                // given objRet a SendSetting built from the non-null input value.
                objRet.SendSetting.SslProtocolType = (MessageLink4_13Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.SendSetting.SslProtocolType;
            }
            if ( input.ReceiveSetting != null )
            {
                // The ReceiveSetting assignment relies in the same way on the ReceiveSetting row
                // above.
                objRet.ReceiveSetting.SslProtocolType = (MessageLink4_13Library.IF.DeviceCommunicationSettingNS.SslProtocolType)input.ReceiveSetting.SslProtocolType;
            }

			//--------------------------------
			// 戻り値
			//--------------------------------
			return objRet;
		}
    }
}
