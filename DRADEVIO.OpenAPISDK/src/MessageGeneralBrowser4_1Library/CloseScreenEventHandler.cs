/*
 * Delegate type for handlers that take a sender object and a DevExtCloseScreenEventArgs.
 */
namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    public delegate void CloseScreenEventHandler(object sender, DevExtCloseScreenEventArgs e);
}
