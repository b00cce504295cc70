namespace DRADEVIO.OpenAPISDK.MessageScan4_9Library
{
    /// <summary>
    /// 設定内容確認 要求受信デリゲート型定義です。
    /// </summary>
    public delegate void ConfirmSettingEventHandler(object sender, DevExtConfirmSettingEventArgs e);
}
