/*
 * Delegate type for handlers that take a sender object and a DevExtGetDataEventArgs.
 */
namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    public delegate void GetDataEventHandler(object sender, DevExtGetDataEventArgs e);
}
