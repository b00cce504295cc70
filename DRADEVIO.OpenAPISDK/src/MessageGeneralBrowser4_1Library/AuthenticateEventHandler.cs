namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    /// <summary>
    /// ログイン有無を通知する。<br />イベントハンドラへの引数であり、アプリケーション作成者が直接使用することはない。
    /// </summary>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);
}
