/*
 * Converts authentication messages in both directions between the V4.5 message library and the
 * scan sequence library. ToReqSdkIF turns an incoming DevReqExtAuthenticate into a
 * ReqAuthenticate, and ToResMessage turns a ResAuthenticate into the DevResExtAuthenticate
 * message. Each method builds a property-name table, creates an empty target and passes both to a
 * new CopyValue's CopyTo; no state is shared between the two methods or between calls.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageScan4_5Library.IF.DevResExtAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_5.Convert
{
    /// <summary>
    /// Internal by default; both members are static, so nothing is instantiated.
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// SDKのReqParameter引数格納クラス →　SDKのReqParameter新規生成
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Rows list the message-side name first, then the SDK-side name; in this direction the
            // message type is the input and the call passes false. Only these seven properties are
            // named to CopyTo.
            string[,] relations = new string[,] {  
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
                { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                { "DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                { "DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"},
                { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
                { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType"}
            };

            DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();
            (new CopyValue()).CopyTo<DevReqExtAuthenticate,
                                      DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate>(
                                            false, relations, input, output);
            return output;
        }


        /// <summary>
        /// SDKのIF戻り値クラス → SDKのMessageクラス新規生成
        /// </summary>
        public static DevResExtAuthenticate ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // The message-side name is still first although the message type is now the output;
            // every call in this direction passes true instead of false. Only Result, User,
            // RequestInfo and GUID are named.
            string[,] relations = new string[,] {  
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
                { "DevResExtAuthenticate.User", "ResAuthenticate.User"},
                { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo"},
                { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID"}
            };

            // A new message object per call; it is returned as CopyTo leaves it.
            DevResExtAuthenticate output = new DevResExtAuthenticate();
            (new CopyValue()).CopyTo<DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate,
                                      DevResExtAuthenticate>(
                                            true, relations, input, output);
            return output;
        }
    }
}
