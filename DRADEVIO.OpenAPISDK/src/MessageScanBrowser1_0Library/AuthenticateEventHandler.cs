using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library
{
	/// <summary>
	/// 認証実行前通知イベントハンドラ
	/// </summary>
	/// <param name="sender">呼び出し元仮想MFPオブジェクト</param>
	/// <param name="e">認証実行前通知イベント引数</param>
	public delegate void AuthenticateEventHandler(Object sender, DevExtAuthenticateEventArgs e);
}
