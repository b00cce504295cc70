namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library
{
    /// <summary> 機能制限状態通知イベントを実行するデリゲート </summary>
    public delegate void NotifyFunctionLimitationEventHandler(object sender, DevExtNotifyFunctionLimitationEventArgs e);
}
