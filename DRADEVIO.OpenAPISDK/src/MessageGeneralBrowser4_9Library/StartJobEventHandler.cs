using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library
{
    /// <summary> 印刷データ送信結果受信イベントデリゲート </summary>
    /// <param name="sender">送信元オブジェクト</param>
    /// <param name="e">イベントハンドラに渡すデータ</param>
    public delegate void StartJobEventHandler(object sender, DevExtStartJobEventArgs e);
}
