/*
 * Delegate type for handlers that take a sender object and a DevExtConfirmStartJobEventArgs.
 */
namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    public delegate void ConfirmStartJobEventHandler(object sender, DevExtConfirmStartJobEventArgs e);
}
