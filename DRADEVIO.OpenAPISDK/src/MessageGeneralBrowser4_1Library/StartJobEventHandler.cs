/*
 * Delegate type for handlers that take a sender object and a DevExtStartJobEventArgs.
 */
namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    public delegate void StartJobEventHandler(object sender, DevExtStartJobEventArgs e);
}
