/*
 * Converts the authentication exchange in both directions. ToReqSdkIF turns a
 * DevReqExtAuthenticate into a ReqAuthenticate, and ToResMessage turns the ReqAuthenticate-side
 * answer, a ResAuthenticate, into a DevResExtAuthenticate. Both methods build a path table, create
 * a new result and delegate to CopyValue.CopyTo, sharing no state.
 */
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_12Library.IF.DevResExtAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_12.Convert
{
    class EventAuthenticateParameter
    {
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(
            DevReqExtAuthenticate input)
        {
            // Ten rows, each with the DevReqExtAuthenticate path first and the ReqAuthenticate
            // path second under an identical property name. Names such as theSignedForm are
            // matched exactly as written on both sides.
            string[,] settingList = {
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" },
                { "DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice" },
                { "DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName" },
                { "DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm" },
                { "DevReqExtAuthenticate.ExtUserAttributeInfo", "ReqAuthenticate.ExtUserAttributeInfo" },
                { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType" }
            };
            ReqAuthenticate result = new ReqAuthenticate();
            // False matches this table's order, where the first column names the input type
            // DevReqExtAuthenticate.
            new CopyValue().CopyTo(false, settingList, input, result);

            return result;
        }

        public static DevResExtAuthenticate ToResMessage(
            ResAuthenticate input)
        {
            // The column order is the reverse of ToReqSdkIF: the first column names the result
            // type DevResExtAuthenticate and the second names the input ResAuthenticate.
            string[,] settingList = {
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                { "DevResExtAuthenticate.Track", "ResAuthenticate.Track" },
                { "DevResExtAuthenticate.Message", "ResAuthenticate.Message" },
                { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation" },
                { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo" },
                { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID" }
            };
            DevResExtAuthenticate result = new DevResExtAuthenticate();
            // True matches the result-first table above, as in every ToResMessage in these
            // converters.
            new CopyValue().CopyTo(true, settingList, input, result);
            return result;
        }
    }
}
