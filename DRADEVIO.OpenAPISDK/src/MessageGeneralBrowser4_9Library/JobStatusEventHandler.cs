using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library
{
    /// <summary> 状態ステータス受信イベントデリゲート </summary>
    /// <param name="sender">送信元オブジェクト</param>
    /// <param name="e">イベントハンドラに渡すデータ</param>
    public delegate void JobStatusEventHandler(Object sender, DevExtJobStatusEventArgs e);
}
