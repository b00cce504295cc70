/*
 * Maps both directions of the authenticate exchange between MessageScanBrowser 4.8 messages and
 * SequenceScanLibrary SDK types. ToReqSdkIF turns an incoming DevReqExtAuthenticate into a
 * ReqAuthenticate. ToResMessage turns the SDK's ResAuthenticate answer into a
 * DevResExtAuthenticate to send back. Both methods build a "Type.Property" pair table, create an
 * empty target and call CopyValue.CopyTo. They differ only in the flag they pass and in which
 * column holds the source type.
 */
using System;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_8Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_8.Convert
{
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // コピー
            string[,] ary =
            {
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" },
                { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType" }
            };
            ReqAuthenticate output = new ReqAuthenticate();
            // In this table the first column names the source, DevReqExtAuthenticate, and the flag
            // is false.
            new CopyValue().CopyTo(false, ary, input, output);

            return output;
        }

        /// <summary>
        /// 変換
        /// </summary>
        /// <param name="input">変換前</param>
        /// <returns>変換後</returns>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            // コピー
            string[,] ary =
            {
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                { "DevResExtAuthenticate.Track", "ResAuthenticate.Track" },
                { "DevResExtAuthenticate.Message", "ResAuthenticate.Message" },
                { "DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation" },
                { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo" },
                { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID" }
            };
            // Only the seven listed properties are named for this response. Any other property of
            // the new message is left to CopyTo and the type's own initial values.
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            // The columns are reversed here: the target DevResExtAuthenticate is on the left and
            // the source ResAuthenticate on the right, and true is passed. New rows should keep
            // the same order.
            new CopyValue().CopyTo(true, ary, input, output);

            return output;
        }
    }
}
