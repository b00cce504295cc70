namespace DRADEVIO.OpenAPISDK.MessageLink4_9Library
{
    /// <summary>
    /// Type of NotifySetApplicationInfo event.
    /// </summary>
    public delegate void NotifySetApplicationInfoEventHandler(object sender, DevExtNotifySetApplicationInfoEventArgs e);
}
