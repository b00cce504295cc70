namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library
{
    /// <summary> ジョブ状況通知イベントを実行するデリゲート </summary>
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);
}
