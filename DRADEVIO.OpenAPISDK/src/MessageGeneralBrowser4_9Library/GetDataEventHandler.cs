using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtGetDataNS;
using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library
{
    /// <summary> 印刷情報取得結果受信イベントデリゲート </summary>
    /// <param name="sender">送信元オブジェクト</param>
    /// <param name="e">イベントハンドラに渡すデータ</param>
    public delegate void GetDataEventHandler(Object sender, DevExtGetDataEventArgs e);
}
