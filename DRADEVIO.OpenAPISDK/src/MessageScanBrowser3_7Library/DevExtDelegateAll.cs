namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_7Library
{
    /// <summary>
    /// This event handler is executed when certification of username and password stored in Extension.
    /// <para>Implement of processes for DevExtAuthenticateEventArgs is reflected result display.</para>
    /// </summary>
    /// <remarks>
    /// <para>The Error below is occurred when DevExtAutheticateEventArgs is executed after the DevExtConnectEventArgs is executed, because login information is not saved.</para>
    /// <para>Error="Authentication incomplete"</para>
    /// </remarks>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

    /// <summary>
    /// This event handler is executed when closing a browser.
    /// <para>Implement of processes for DevExtCloseScreenEventArgs is screen transition.</para>
    /// </summary>
    public delegate void CloseScreenEventHandler(object sender, DevExtCloseScreenEventArgs e);

    /// <summary>
    /// This event handler is executed when confirming whether or not to start the job.
    /// <para>Implement of processes for DevExtConfirmStartJobEventArgs is confirmation screen display.</para>
    /// </summary>
    /// <remarks>
    /// <para>The Error below is occurred when DevExtConfirmStartJobEventArgs is executed after the DevExtConnectEventArgs is executed, because login information is not saved.</para>
    /// <para>Error="Authentication incomplete"</para>
    /// </remarks>
    public delegate void ConfirmStartJobEventHandler(object sender, DevExtConfirmStartJobEventArgs e);

    /// <summary>
    /// This event handler is executed when the MFP browser open source is executed.
    /// <para>Implement of processes for DevExtConnectEventArgs is HTML display.</para>
    /// </summary>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);

    /// <summary>
    /// This event handler is executed when disconnected the connection manually.
    /// <para>Implement of processes for DevExtDisconnectEventArgs is disconnect processing.</para>
    /// </summary>
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);

    /// <summary>
    /// Begins to receive the message information from the MFP.
    /// <para>Implement the process of parsing the message information for DevExtGetDataEventArgs.</para>
    /// </summary>
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);

    /// <summary>
    /// This event handler is executed when obtain a HTML screen information to be displayed in a browser.
    /// <para>Implement of processes for DevExtGetScreenEventArgs is obtain the specified screen.</para>
    /// <para>If this event handler is not being implemented, connection requests are not supported.</para>
    /// </summary>
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

    /// <summary>
    /// This event handler is executed when the job received from the extended application.
    /// <para>Implement of processes for DevExtJobStatusEventArgs is status display.</para>
    /// </summary>
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);

    /// <summary>
    /// This event handler is executed when detect the screen closing message.
    /// <para>Implement of processes for DevExtNotifyCloseScreenEventArgs is closing status screen display.</para>
    /// </summary>
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);
}
