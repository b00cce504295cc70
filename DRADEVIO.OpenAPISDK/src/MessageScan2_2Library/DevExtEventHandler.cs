/*
 * Declares nine event-handler delegate types. All share the (object sender, argument) shape, but
 * each is tied to its own DevExt argument class, so a subscriber gets typed data for that specific
 * event.
 */
namespace DRADEVIO.OpenAPISDK.MessageScan2_2Library
{
    /// <summary>
    /// Since each delegate names a distinct argument class, the compiler checks that a handler's
    /// second parameter is compatible with the event it subscribes to.
    /// </summary>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);

    public delegate void DisconnectEventHandler(object sender, DevExtDisconnectEventArgs e);

    public delegate void ConfirmSettingEventHandler(object sender, DevExtConfirmSettingEventArgs e);

    public delegate void GetApplicationConfigurationEventHandler(object sender, DevExtGetApplicationConfigurationEventArgs e);

    public delegate void GetControlDataEventHandler(object sender, DevExtGetControlDataEventArgs e);

    public delegate void JobStatusEventHandler(object sender, DevExtJobStatusEventArgs e);

    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);

    public delegate void AuthenticateEventHandler(object sender, DevExtAuthenticateEventArgs e);

    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);
}
