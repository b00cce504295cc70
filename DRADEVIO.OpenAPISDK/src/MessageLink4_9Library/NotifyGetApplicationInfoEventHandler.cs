namespace DRADEVIO.OpenAPISDK.MessageLink4_9Library
{
    /// <summary>
    /// Type of NotifyGetAppilcationInfo event.
    /// </summary>
    public delegate void NotifyGetApplicationInfoEventHandler(object sender, DevExtNotifyGetApplicationInfoEventArgs e);
}
