using DRADEVIO.OpenAPISDK.SequenceLinkLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
	/// <summary>
	/// OpenAPI操作・設定の完了通知イベントハンドラ
	/// </summary>
	/// <param name="sender">送信者</param>
	/// <param name="e">引数</param>
	public delegate void NotifyCompleteSetApplicationInfoEventHandler(object sender, NotifyCompleteSetApplicationInfoEventArgs e);
}
