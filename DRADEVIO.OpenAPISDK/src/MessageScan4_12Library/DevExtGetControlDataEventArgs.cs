using DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_12Library
{
    /// <summary>
    /// 機能情報要求完了時のハンドラ型
    /// </summary>
    /// <param name="sender">イベント発信</param>
    /// <param name="e">機能情報要求完了時のイベントデータ</param>
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);
}
