using System;
using System.Xml.Serialization;
using System.Reflection.Emit;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library
{
	/// <summary>
	/// 登録されたMessageNameに対応するデバイス通知メッセージを登録していたアプリケーション制御機能にて受信した場合にコールされる関数をほすとしてい
	/// 応答要求が必要な場合はイベント引数にResponseが入っているので実行時に値をセットする
	/// </summary>
	public class DevExtNotifyFunctionLimitationEventArgs : System.EventArgs
	{
		/// <summary>
		/// デバイスから受信したメッセージのあて先のIPアドレス。
		/// アドレス解決できない場合はデバイスのIPアドレスを設定される。
		/// </summary>
		public string IPAddress;
		/// <summary>
		/// デバイスから受信したデバイス通知メッセージ
		/// </summary>
		public IF.DevReqExtNotifyFunctionLimitationNS.DevReqExtNotifyFunctionLimitation Request;
		/// <summary>
		/// 応答が必要な場合はイベント処理にてTransactionResultを変更して返す。
		/// </summary>
		public IF.DevResExtNotifyFunctionLimitationNS.DevResExtNotifyFunctionLimitation Response;

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public DevExtNotifyFunctionLimitationEventArgs()
		{
		}
	}
}
