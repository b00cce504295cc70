namespace DRADEVIO.OpenAPISDK.MessageScan4_9Library
{
    /// <summary>
    /// 外部アプリケーション接続要求受信デリゲート型定義です。
    /// </summary>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);
}
