using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library
{
	/// <summary>
	/// 端末接続終了通知イベントハンドラ
	/// </summary>
	/// <param name="sender">呼び出し元仮想MFPオブジェクト</param>
	/// <param name="e">端末接続終了通知イベント引数</param>
	public delegate void DisconnectEventHandler(Object sender, DevExtDisconnectEventArgs e);
}
