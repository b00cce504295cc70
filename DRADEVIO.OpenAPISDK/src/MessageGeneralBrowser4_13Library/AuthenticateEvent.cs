namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library
{
    /// <summary> ユーザー認証依頼通知イベントを実行するデリゲート </summary>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);
}
