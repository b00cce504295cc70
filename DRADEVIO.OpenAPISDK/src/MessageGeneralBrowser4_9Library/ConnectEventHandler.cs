using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtConnectNS;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library
{
    /// <summary> セッション開始結果受信イベントデリゲート </summary>
    /// <param name="sender">送信元オブジェクト</param>
    /// <param name="e">イベントハンドラに渡すデータ</param>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);
}
