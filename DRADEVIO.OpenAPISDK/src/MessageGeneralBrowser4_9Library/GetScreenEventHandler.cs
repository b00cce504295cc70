using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtGetScreenNS;
using System;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library
{
    /// <summary> MFP画面遷移情報変更通知受信イベントデリゲート </summary>
    /// <param name="sender">送信元オブジェクト</param>
    /// <param name="e">イベントハンドラに渡すデータ</param>
    public delegate void GetScreenEventHandler(Object sender, DevExtGetScreenEventArgs e);
}
