
namespace DRADEVIO.OpenAPISDK.MessageScanBrowser1_1Library
{
    /// <summary>
    /// Handling connect events.
    /// </summary>
    /// <param name="sender">Event sender</param>
    /// <param name="e">Connect event arguments</param>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);

    /// <summary>
    /// Handling authentication events.
    /// </summary>
    /// <param name="sender">Event sender</param>
    /// <param name="e">Authentication event argument</param>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

    /// <summary>
    /// Handling get screen events. For details, refer to the event type field.
    /// </summary>
    /// <param name="sender">Event sender</param>
    /// <param name="e">Get screen event argument</param>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

    /// <summary>
    /// Job status events handling.
    /// </summary>
    /// <param name="sender">Event sender</param>
    /// <param name="e">Job status event argument</param>
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);

    /// <summary>
    /// Notify close screen events handling.
    /// </summary>
    /// <param name="sender">Event sender</param>
    /// <param name="e">Notify close screen event argument</param>
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);

    /// <summary>
    /// Handling close screen events.
    /// </summary>
    /// <param name="sender">Event sender</param>
    /// <param name="e">Close screen event argument</param>
    public delegate void CloseScreenEventHandler(object sender, DevExtCloseScreenEventArgs e);

    /// <summary>
    /// Handling get data events.
    /// </summary>
    /// <param name="sender">Event sender</param>
    /// <param name="e">Get data event argument</param>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

    /// <summary>
    /// Handling start job confirmation events.
    /// </summary>
    /// <param name="sender">Event sender</param>
    /// <param name="e">Start job confirmation event argument</param>
    public delegate void ConfirmStartJobEventHandler(object sender, DevExtConfirmStartJobEventArgs e);

    /// <summary>
    /// Handling disconnection events.
    /// </summary>
    /// <param name="sender">Event sender</param>
    /// <param name="e">Disconnection event argument</param>
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);
}
