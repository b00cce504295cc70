using System;
using DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library.IF;

namespace DRADEVIO.OpenAPISDK.MessageScanBrowser3_5Library
{
    /// <summary>
    /// Defines the delegate of DeviceExtension connection results event.
    /// </summary>
    /// <param name="sender">An object that raises the event. Here the application of user control is set in this parameter.</param>
    /// <param name="e">Describes the contents of DeviceExtension connection results event.</param>
    public delegate void ConnectEventHandler(Object sender, DevExtConnectEventArgs e);

    /// <summary>
    /// Defines the delegate of DeviceExtension disconnection results event.
    /// </summary>
    /// <param name="sender">An object that raises the event. Here the application of user control is set in this parameter.</param>
    /// <param name="e">Describes the contents of DeviceExtension disconnection results event.</param>
    public delegate void DisconnectEventHandler(Object sender, DevExtDisconnectEventArgs e);

    /// <summary>
    /// Defines the delegate of DeviceExtension get data event.
    /// </summary>
    /// <param name="sender">An object that raises the event. Here the application of user control is set in this parameter.</param>
    /// <param name="e">Describes the contents of DeviceExtension setting data acquisition request event.</param>
    public delegate void GetDataEventHandler(Object sender, DevExtGetDataEventArgs e);

    /// <summary>
    /// Defines the delegate of DeviceExtension response authenticate job event.
    /// </summary>
    /// <param name="sender">An object that raises the event. Here the application of user control is set in this parameter.</param>
    /// <param name="e">Describes the contents of DeviceExtension response authenticate job event.</param>
    public delegate void AuthenticateEventHandler(Object sender, DevExtAuthenticateEventArgs e);

    /// <summary>
    /// Defines the delegate of DeviceExtension get screen event.
    /// </summary>
    /// <param name="sender">An object that raises the event. Here the application of user control is set in this parameter.</param>
    /// <param name="e">Describes the contents of DeviceExtension get screen request event.</param>
    public delegate void GetScreenEventHandler(Object sender, DevExtGetScreenEventArgs e);

    /// <summary>
    /// Defines the delegate of DeviceExtension response close screen event.
    /// </summary>
    /// <param name="sender">An object that raises the event. Here the application of user control is set in this parameter.</param>
    /// <param name="e">Describes the contents of DeviceExtension response close screen event.</param>
    public delegate void CloseScreenEventHandler(Object sender, DevExtCloseScreenEventArgs e);

    /// <summary>
    /// Defines the delegate of DeviceExtension confirm start job event.
    /// </summary>
    /// <param name="sender">An object that raises the event. Here the application of user control is set in this parameter.</param>
    /// <param name="e">Describes the contents of DeviceExtension confirm start job event.</param>
    public delegate void ConfirmStartJobEventHandler(Object sender, DevExtConfirmStartJobEventArgs e);

    /// <summary>
    /// Defines the delegate of DeviceExtension notify close screen event.
    /// </summary>
    /// <param name="sender">An object that raises the event. Here the application of user control is set in this parameter.</param>
    /// <param name="e">Describes the contents of DeviceExtension notify close screen event.</param>
    public delegate void NotifyCloseScreenEventHandler(Object sender, DevExtNotifyCloseScreenEventArgs e);

    /// <summary>
    /// Defines the delegate of DeviceExtension notify job status event.
    /// </summary>
    /// <param name="sender">An object that raises the event. Here the application of user control is set in this parameter.</param>
    /// <param name="e">Describes the contents of DeviceExtension notify job status event.</param>
    public delegate void JobStatusEventHandler(Object sender, DevExtJobStatusEventArgs e);

}
