namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    /// <summary>
    /// 機器の接続状態を通知する。<br />イベントハンドラへの引数であり、アプリケーション作成者が直接使用することはない。
    /// </summary>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);
}
