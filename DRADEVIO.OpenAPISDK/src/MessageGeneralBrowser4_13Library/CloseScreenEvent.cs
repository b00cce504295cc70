namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library
{
    /// <summary> 強制画面終了通知イベントを実行するデリゲート </summary>
    public delegate void CloseScreenEventHandler(object sender, DevExtCloseScreenEventArgs e);
}
