using System;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Event;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
	/// <summary>
	/// WSA情報通知実行イベントハンドラー(Single)
	/// </summary>
	/// <param name="sender">送信者</param>
	/// <param name="e">引数</param>
	public delegate void WebServiceAccessInfoNotifyEventHandler(object sender, WebServiceAccessInfoNotifyEventArgs e);
}
