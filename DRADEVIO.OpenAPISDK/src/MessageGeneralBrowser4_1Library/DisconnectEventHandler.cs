namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    /// <summary>
    /// WebブラウザのCloseボタンを押下されたことを通知する内容のDevMessageを代行受信時に送出する。<br />イベントハンドラへの引数であり、アプリケーション作成者が直接使用することはない。
    /// </summary>
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);
}
