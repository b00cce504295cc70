namespace DRADEVIO.OpenAPISDK.MessageLink4_9Library
{
    /// <summary>
    /// Type of NotifyCompleteSetApplicationInfo event.
    /// </summary>
    public delegate void NotifyCompleteSetApplicationInfoEventHandler(object sender, DevExtNotifyCompleteSetApplicationInfoEventArgs e);
}
