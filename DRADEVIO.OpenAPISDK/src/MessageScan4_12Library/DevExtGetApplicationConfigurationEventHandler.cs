using DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_12Library
{
    /// <summary>
    /// アプリケーション設定情報取得要求完了時のハンドラ型
    /// </summary>
    /// <param name="sender">イベント発信</param>
    /// <param name="e">情報取得要求完了時のイベントデータ</param>
    public delegate void GetApplicationConfigurationEventHandler(object sender, DevExtGetApplicationConfigurationEventArgs e);
}
