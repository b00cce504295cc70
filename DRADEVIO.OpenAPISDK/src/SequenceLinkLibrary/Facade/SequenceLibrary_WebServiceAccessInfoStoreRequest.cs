using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Event;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade
{
	/// <summary>
	/// WSA情報要求実行イベントハンドラー
	/// </summary>
	/// <param name="sender">送信者</param>
	/// <param name="e">引数</param>
	public delegate void WebServiceAccessInfoStoreRequestEventHandler(object sender, WebServiceAccessInfoStoreRequestEventArgs e);
}
