
namespace DRADEVIO.OpenAPISDK.MessageJob4_10Library {
    /// <summary>
    /// デバイスがメッセージ送信時のイベント
    /// </summary>
    /// <param name="sender">イベント発生位置のインスタンス</param>
    /// <param name="e">送信メッセージの情報</param>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);
}
