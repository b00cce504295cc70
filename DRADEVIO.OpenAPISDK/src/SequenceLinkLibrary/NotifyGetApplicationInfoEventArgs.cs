using System;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
	/// <summary>
	/// NotifyGetApplicationInfoEventArgsクラスです。
	/// </summary>
	/// <remarks>
	/// NotifyGetApplicationInfoEventに対応した引数
	/// </remarks>
	public class NotifyGetApplicationInfoEventArgs : EventArgs
	{
		/// <summary>
		/// IPアドレス
		/// </summary>
		public string IPAddress;

		/// <summary>
		/// NotifyGetApplicationInfo要求
		/// </summary>
		public ReqNotifyGetApplicationInfo Request;

		/// <summary>
		/// NotifyGetApplicationInfo応答
		/// </summary>
		public ResNotifyGetApplicationInfo Response;

		/// <summary>
		/// NotifyGetApplicationInfo要求クライアントFunction情報
		/// </summary>
		public FunctionVersion FunctionVersion;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public NotifyGetApplicationInfoEventArgs(){}
	}
}
