namespace DRADEVIO.OpenAPISDK.MessageScan4_9Library
{
    /// <summary>
    /// アプリケーションの設定値取得要求受信デリゲート型定義です。
    /// </summary>
    public delegate void GetApplicationConfigurationEventHandler(object sender, DevExtGetApplicationConfigurationEventArgs e);
}
