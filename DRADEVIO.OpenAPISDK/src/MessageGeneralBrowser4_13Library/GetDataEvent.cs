namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library
{
    /// <summary> データ取得依頼通知イベントを実行するデリゲート </summary>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);
}
