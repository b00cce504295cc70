namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library
{
    /// <summary>
    /// Represents the method that handles the connect event.
    /// </summary>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);

    /// <summary>
    /// Represents the method that handles the notify job log status event.
    /// </summary>
    public delegate void NotifyJobLogStatusEventHandler(object sender, DevExtNotifyJobLogStatusEventArgs e);
}
