namespace DRADEVIO.OpenAPISDK.MessageScan4_9Library
{
    /// <summary>
    /// 外部アプリケーションから機器に送る制御データ取得要求受信デリゲート型定義です。
    /// </summary>
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);
}
