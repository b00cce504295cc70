namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library
{
    /// <summary> 通信終了通知イベントを実行するデリゲート </summary>
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);
}
