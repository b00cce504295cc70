namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    /// <summary>
    /// 機器からジョブステータス情報を受け取った際に送出する。<br />イベントハンドラへの引数であり、アプリケーション作成者が直接使用することはない。
    /// </summary>
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);
}
