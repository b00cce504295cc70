namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library
{
    /// <summary> ジョブ実行依頼通知イベントを実行するデリゲート </summary>
    public delegate void StartJobEventHandler(object sender, DevExtStartJobEventArgs e);
}
