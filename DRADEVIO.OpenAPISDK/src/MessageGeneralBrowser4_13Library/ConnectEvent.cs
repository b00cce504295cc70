namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library
{
    /// <summary> 通信開始確認依頼通知イベントを実行するデリゲート </summary>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);
}
