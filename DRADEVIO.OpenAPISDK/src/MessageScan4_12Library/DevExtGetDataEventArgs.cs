using DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageScan4_12Library
{
    /// <summary>
    /// メッセージ受信サービスで指定した処理の
    /// 前回取得以降の差分情報要求完了時のハンドラ型
    /// </summary>
    /// <param name="sender">イベント発信</param>
    /// <param name="e">差分情報要求完了時のイベントデータ</param>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);
}
