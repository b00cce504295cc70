namespace DRADEVIO.OpenAPISDK.MessageLink4_9Library
{
    /// <summary>
    /// Type of GetApplicationInfo event.
    /// </summary>
    public delegate void GetApplicationInfoEventHandler(object sender, DevExtGetApplicationInfoEventArgs e);
}
