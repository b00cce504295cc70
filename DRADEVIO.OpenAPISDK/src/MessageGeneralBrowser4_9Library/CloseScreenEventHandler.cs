using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtGetScreenNS;
using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library
{
    /// <summary> 画面終了受信イベントデリゲート </summary>
    /// <param name="sender">送信元オブジェクト</param>
    /// <param name="e">イベントハンドラに渡すデータ</param>
    public delegate void CloseScreenEventHandler(Object sender, DevExtCloseScreenEventArgs e);
}
