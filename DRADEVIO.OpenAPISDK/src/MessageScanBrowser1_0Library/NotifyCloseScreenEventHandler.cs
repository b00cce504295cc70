using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library
{
	/// <summary>
	/// 画面終了要求イベントハンドラ
	/// </summary>
	/// <param name="sender">呼び出し元仮想MFPオブジェクト</param>
	/// <param name="e">画面終了要求イベント引数</param>
	public delegate void NotifyCloseScreenEventHandler(Object sender, DevExtNotifyCloseScreenEventArgs e);
}
