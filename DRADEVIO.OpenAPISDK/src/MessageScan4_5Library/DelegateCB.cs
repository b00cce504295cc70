namespace DRADEVIO.OpenAPISDK.MessageScan4_5Library
{
    /// <summary>
    /// GetDataイベントハンドラ。
    /// </summary>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

    /// <summary>
    /// NotifyScreenDataイベントハンドラ。
    /// </summary>
    public delegate void NotifyScreenDataEventHandler(object sender, DevExtNotifyScreenDataEventArgs e);

    /// <summary>
    /// GetScreenイベントハンドラ。
    /// </summary>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

    /// <summary>
    /// NotifyCloseScreenイベントハンドラ。
    /// </summary>
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);

    /// <summary>
    /// ConfirmSettingイベントハンドラ。
    /// </summary>
    public delegate void ConfirmSettingEventHandler(object sender, DevExtConfirmSettingEventArgs e);

    /// <summary>
    /// JobStatusイベントハンドラ。
    /// </summary>
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);

    /// <summary>
    /// ConnectWithMFPイベントハンドラ。
    /// </summary>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);

    /// <summary>
    /// DisconnectWithMFPイベントハンドラ。
    /// </summary>
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);

    /// <summary>
    /// AuthenticateWithMFPイベントハンドラ。
    /// </summary>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

    /// <summary>
    /// GetApplicationConfigurationイベントハンドラ。
    /// </summary>
    public delegate void GetApplicationConfigurationEventHandler(object sender, DevExtGetApplicationConfigurationEventArgs e);
    /// <summary>
    /// GetControlDataイベントハンドラ。
    /// </summary>
    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);

}
