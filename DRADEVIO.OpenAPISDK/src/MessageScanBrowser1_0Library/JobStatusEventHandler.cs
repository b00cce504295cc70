using System;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library
{
	/// <summary>
	/// ジョブステータスイベントハンドラ
	/// </summary>
	/// <param name="sender">呼び出し元仮想MFPオブジェクト</param>
	/// <param name="e">ジョブステータスイベント引数</param>
	public delegate void JobStatusEventHandler(Object sender, DevExtJobStatusEventArgs e);
}
