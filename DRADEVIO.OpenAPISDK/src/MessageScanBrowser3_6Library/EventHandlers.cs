namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_6Library
{
    /// <summary>
    /// Handler of Authenticate Event
    /// </summary>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);
    /// <summary>
    /// Handler of CloseScreen Event
    /// </summary>
    public delegate void CloseScreenEventHandler(object sender, DevExtCloseScreenEventArgs e);
    /// <summary>
    /// Handler of ConfirmStartJob Event
    /// </summary>
    public delegate void ConfirmStartJobEventHandler(object sender, DevExtConfirmStartJobEventArgs e);
    /// <summary>
    /// Handler of Connect Event
    /// </summary>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);
    /// <summary>
    /// Handler of Disconnect Event
    /// </summary>
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);
    /// <summary>
    /// Handler of GetData Event
    /// </summary>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);
    /// <summary>
    /// Handler of GetScreen Event
    /// </summary>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);
    /// <summary>
    /// Handler of JobStatus Event
    /// </summary>
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);
    /// <summary>
    /// Handler of NotifyCloseScreen Event
    /// </summary>
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);
}
