using System;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.RptNotifyCompleteSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
	/// <summary>
	/// NotifyCompleteSetApplicationInfoEventArgsクラスです。
	/// </summary>
	/// <remarks>
	/// NotifyCompleteSetApplicationInfoEventに対応した引数
	/// </remarks>
	public class NotifyCompleteSetApplicationInfoEventArgs : EventArgs
	{

		/// <summary>
		/// IPアドレス
		/// </summary>
		public string IPAddress;

		/// <summary>
		/// NotifyCompleteSetApplicationInfo レポート
		/// </summary>
		public RptNotifyCompleteSetApplicationInfo Report;

		/// <summary>
		/// NotifyCompleteSetApplicationInfo レポート生成クライアントのFunction情報
		/// </summary>
		public FunctionVersion FunctionVersion;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public NotifyCompleteSetApplicationInfoEventArgs(){}
	}
}
