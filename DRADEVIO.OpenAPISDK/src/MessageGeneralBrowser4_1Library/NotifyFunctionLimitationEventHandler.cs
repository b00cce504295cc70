/*
 * Delegate type for handlers that take a sender object and a
 * DevExtNotifyFunctionLimitationEventArgs.
 */
namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library
{
    public delegate void NotifyFunctionLimitationEventHandler(object sender, DevExtNotifyFunctionLimitationEventArgs e);
}
