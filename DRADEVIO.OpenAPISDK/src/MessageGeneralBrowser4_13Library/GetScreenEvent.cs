namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library
{
    /// <summary> 画面取得依頼通知イベントを実行するデリゲート </summary>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);
}
