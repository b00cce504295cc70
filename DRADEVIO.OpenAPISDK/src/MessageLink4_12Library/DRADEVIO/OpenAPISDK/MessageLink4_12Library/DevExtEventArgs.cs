using System;

namespace DRADEVIO.OpenAPISDK.MessageLink4_12Library
{
    /// <summary>
    /// Represents the method(s) that handle the GetApplicationInfo Notification event.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A DevExtGetApplicationInfoEventArgs that contains the event data.</param>
    public delegate void GetApplicationInfoEventHandler(Object sender, DevExtGetApplicationInfoEventArgs e);

    /// <summary>
    /// Represents the method(s) that handle the NotifyCompleteSetApplicationInfo Notification event.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A DevExtNotifyCompleteSetApplicationInfoEventArgs that contains the event data.</param>
    public delegate void NotifyCompleteSetApplicationInfoEventHandler(Object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e);

    /// <summary>
    /// Represents the method(s) that handle the NotifyGetApplicationInfo Notification event.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A DevExtNotifyGetApplicationInfoEventArgs that contains the event data.</param>
    public delegate void NotifyGetApplicationInfoEventHandler(Object sender, DevExtNotifyGetApplicationInfoEventArgs e);

    /// <summary>
    /// Represents the method(s) that handle the NotifySetApplicationInfo Notification event.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">A DevExtNotifySetApplicationInfoEventArgs that contains the event data.</param>
    public delegate void NotifySetApplicationInfoEventHandler(Object sender, DevExtNotifySetApplicationInfoEventArgs e);
}
