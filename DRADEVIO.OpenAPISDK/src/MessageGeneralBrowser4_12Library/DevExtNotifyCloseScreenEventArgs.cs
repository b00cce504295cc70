using System;
using System.Xml.Serialization;
using System.Reflection.Emit;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library
{
	/// <summary>
	/// 登録されたMessageNameに対応するデバイス通知メッセージを登録していたアプリケーション制御機能にて受信した場合にコールされる関数をほすとしてい
	/// </summary>
	public class DevExtNotifyCloseScreenEventArgs : System.EventArgs
	{
		/// <summary>
		/// デバイスから受信したメッセージのあて先のIPアドレス。
		/// アドレス解決できない場合はデバイスのIPアドレスを設定される。
		/// </summary>
		public string IPAddress;
		/// <summary>
		/// デバイスから受信したデバイス通知メッセージ
		/// </summary>
		public IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen Report;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DevExtNotifyCloseScreenEventArgs()
		{
		}
	}
}
