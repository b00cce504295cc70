using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library
{
	/// <summary>
	/// ジョブ実行直前通知イベントハンドラ
	/// </summary>
	/// <param name="sender">呼び出し元仮想MFPオブジェクト</param>
	/// <param name="e">ジョブ実行直前通知イベント引数</param>
	public delegate void ConfirmStartJobEventHandler(Object sender, DevExtConfirmStartJobEventArgs e);
}
