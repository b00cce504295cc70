namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library
{
    /// <summary> ジョブ実行確認依頼通知イベントを実行するデリゲート </summary>
    public delegate void ConfirmStartJobEventHandler(object sender, DevExtConfirmStartJobEventArgs e);
}
