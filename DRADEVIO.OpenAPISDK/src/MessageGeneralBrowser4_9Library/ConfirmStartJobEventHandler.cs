using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtConfirmStartJobNS;
using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library
{
    /// <summary> 印刷可否確認受信イベントデリゲート </summary>
    /// <param name="sender">送信元オブジェクト</param>
    /// <param name="e">イベントハンドラに渡すデータ</param>
    public delegate void ConfirmStartJobEventHandler(Object sender, DevExtConfirmStartJobEventArgs e);
}
