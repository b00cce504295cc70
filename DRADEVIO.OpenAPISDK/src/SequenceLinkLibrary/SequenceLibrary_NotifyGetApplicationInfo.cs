using DRADEVIO.OpenAPISDK.SequenceLinkLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
	/// <summary>
	/// OpenAPI操作・情報の取得実行通知イベントハンドラ
	/// </summary>
	/// <param name="sender">送信者</param>
	/// <param name="e">引数</param>
	public delegate void NotifyGetApplicationInfoEventHandler(object sender, NotifyGetApplicationInfoEventArgs e);
}
