namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library
{
    /// <summary>
    /// Delegete to deal with event of Connect Failure.
    /// </summary>
    /// <param name="sender">Sender object.</param>
    /// <param name="e">Connect failure information.</param>
    public delegate void ConnectEventHandler(object sender, DevExtConnectEventArgs e);
}
