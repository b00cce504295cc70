namespace DRADEVIO.OpenAPISDK.MessageScan4_9Library
{
    /// <summary>
    /// 認証情報取得要求受信デリゲート型定義です。
    /// </summary>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);
}
