using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library
{
	/// <summary>
	/// 画面取得要求受領通知イベントハンドラ
	/// </summary>
	/// <param name="sender">呼び出し元仮想MFPオブジェクト</param>
	/// <param name="e">画面取得要求受領通知イベント引数</param>
	public delegate void GetScreenEventHandler(Object sender, DevExtGetScreenEventArgs e);
}
