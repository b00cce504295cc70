namespace DRADEVIO.OpenAPISDK.MessageScan4_9Library
{
    /// <summary>
    /// 外部アプリケーションから機器に送るデータ取得要求受信デリゲート型定義です。
    /// </summary>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);
}
