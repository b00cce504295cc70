using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Event;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
	/// <summary>
	/// WSA情報通知イベントハンドラー(Multi)
	/// </summary>
	/// <param name="sender">送信者</param>
	/// <param name="e">引数</param>
	public delegate void WebServiceAccessInfoStoreNotifyEventHandler(object sender, WebServiceAccessInfoStoreNotifyEventArgs e);
}
