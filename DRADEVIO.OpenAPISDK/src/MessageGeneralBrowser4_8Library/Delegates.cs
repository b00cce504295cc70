/*
 * Declares eleven event handler delegate types, each following the standard .NET event pattern of
 * an object sender plus one matching DevExt event-args class, so events that use them can be
 * raised and subscribed to with type-checked arguments.
 */
namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library
{
    /// <summary>
    /// The sender comes first and the specific args type second, so any method matching that shape,
    /// including one taking a base args type, can be attached.
    /// </summary>
    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);
    public delegate void CloseScreenEventHandler(object sender, DevExtCloseScreenEventArgs e);
    public delegate void ConfirmStartJobEventHandler(object sender, DevExtConfirmStartJobEventArgs e);
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);
    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);
    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);
    public delegate void NotifyCloseScreenEventHandler(object sender, DevExtNotifyCloseScreenEventArgs e);
    public delegate void NotifyFunctionLimitationEventHandler(object sender, DevExtNotifyFunctionLimitationEventArgs e);
    public delegate void StartJobEventHandler(object sender, DevExtStartJobEventArgs e);
}
