using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library
{
    /// <summary> 自動ログイン結果受信イベントデリゲート </summary>
    /// <param name="sender">送信元オブジェクト</param>
    /// <param name="e">イベントハンドラに渡すデータ</param>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);
}
