/*
 * Converts function-limitation traffic in both directions. ToReqSdkIF turns a
 * DevReqExtNotifyFunctionLimitation request into the SDK's ReqNotifyFunctionLimitation.
 * ToResMessage turns the SDK's ResNotifyFunctionLimitation answer back into a
 * DevResExtNotifyFunctionLimitation message. Both methods build a name-pair table, create an empty
 * result and pass them to CopyValue.CopyTo. They differ only in the table contents, the column
 * order and the flag.
 */
using res = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtNotifyFunctionLimitationNS;
using sender = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevReqExtNotifyFunctionLimitationNS;
using receiver = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS;
using response = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResNotifyFunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_1.Convert
{
    internal class EventNotifyFunctionLimitationParameter
    {
        public EventNotifyFunctionLimitationParameter()
        { }

        public static receiver.ReqNotifyFunctionLimitation ToReqSdkIF(sender.DevReqExtNotifyFunctionLimitation input)
        {
            string[,] match = {
                { "DevReqExtNotifyFunctionLimitation.ApplicationRegistration", "ReqNotifyFunctionLimitation.ApplicationRegistration" }, 
                { "DevReqExtNotifyFunctionLimitation.DeviceInformation", "ReqNotifyFunctionLimitation.DeviceInformation" }, 
                { "DevReqExtNotifyFunctionLimitation.Session", "ReqNotifyFunctionLimitation.Session" }, 
                { "DevReqExtNotifyFunctionLimitation.FunctionLimitation", "ReqNotifyFunctionLimitation.FunctionLimitation" }, 
                { "DevReqExtNotifyFunctionLimitation.RequestEnableInformation", "ReqNotifyFunctionLimitation.RequestEnableInformation" }, 
                { "DevReqExtNotifyFunctionLimitation.DeviceInformation", "ReqNotifyFunctionLimitation.DeviceInformation" } 
            };

            receiver.ReqNotifyFunctionLimitation result = new receiver.ReqNotifyFunctionLimitation();
            new CopyValue().CopyTo(false, match, input, result);
            return result;
        }

        public static res.DevResExtNotifyFunctionLimitation ToResMessage(response.ResNotifyFunctionLimitation input)
        {
            // Unlike ToReqSdkIF, the first column here names the result type and the second names
            // the input type, and CopyTo is called with true.
            string[,] match = {
                { "DevResExtNotifyFunctionLimitation.FunctionVersion", "ResNotifyFunctionLimitation.FunctionVersion" }, 
                { "DevResExtNotifyFunctionLimitation.Result", "DevResExtNotifyFunctionLimitation.Result" } 
            };

            res.DevResExtNotifyFunctionLimitation result = new res.DevResExtNotifyFunctionLimitation();
            new CopyValue().CopyTo(true, match, input, result);
            return result;
        }
    }
}
