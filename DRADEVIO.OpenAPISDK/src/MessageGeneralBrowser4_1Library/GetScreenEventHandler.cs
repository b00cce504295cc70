/*
 * Delegate type for handlers that take a sender object and a DevExtGetScreenEventArgs.
 */
namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    public delegate void GetScreenEventHandler(object sender, DevExtGetScreenEventArgs e);
}
