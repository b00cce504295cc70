using System;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
	/// <summary>
	/// NotifySetApplicationInfoEventArgsクラスです。
	/// </summary>
	/// <remarks>
	/// NotifySetApplicationInfoEventに対応した引数
	/// </remarks>
	public class NotifySetApplicationInfoEventArgs : EventArgs
	{

		/// <summary>
		/// IPアドレス
		/// </summary>
		public string IPAddress;

		/// <summary>
		/// NorifySetApplicationInfo要求
		/// </summary>
		public ReqNotifySetApplicationInfo Request;

		/// <summary>
		/// NotifySetApplicationInfo応答
		/// </summary>
		public ResNotifySetApplicationInfo Response;

		/// <summary>
		/// NotifySetApplicationInfo要求クライアントFunction情報
		/// </summary>
		public FunctionVersion FunctionVersion;
		
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public NotifySetApplicationInfoEventArgs(){}
	}
}
