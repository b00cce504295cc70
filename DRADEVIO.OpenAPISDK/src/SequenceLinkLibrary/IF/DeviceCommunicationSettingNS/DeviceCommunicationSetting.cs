using System;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS
{
	/// <summary>
	/// 機能バージョン受信タイプ
	/// </summary>
	public enum ReceiveFunctionVersionType
	{
		/// <summary>
		/// 単一の機能バージョンではすべての機能を処理できる
		/// </summary>
		Single = 0,

		/// <summary>
		/// 機能バージョンで指定した機能しか処理できない
		/// </summary>
		AnyFunctionVersion = 1,
	}

	/// <summary>
	/// SSLプロトコル
	/// </summary>
	[Flags]
	public enum SslProtocolType
	{
		/// <summary>
		/// SSL3プロトコル
		/// </summary>
		Ssl3 = 1,
		/// <summary>
		/// TLSプロトコル
		/// </summary>
		Tls = 2,
		/// <summary>
		/// TLS1.1プロトコル
		/// 2.6拡張時点では未対応
		/// </summary>
		Tls11 = 4,
		/// <summary>
		/// TLS1.2プロトコル
		/// 2.6拡張時点では未対応
		/// </summary>
		Tls12 = 8,
	}
}
