/*
 * Converts the authentication exchange in both directions between MessageScanBrowser4_6Library
 * message types and SequenceScanLibrary interface types. ToReqSdkIF turns a DevReqExtAuthenticate
 * into a ReqAuthenticate, and ToResMessage turns a ResAuthenticate into a DevResExtAuthenticate.
 * Neither method copies anything itself: each builds a table of property-path pairs and a new
 * output object, then leaves the copying to CopyValue.CopyTo. The two methods share no state and
 * can be called in any order.
 */
using System;
using System.Collections.Generic;
using IFSDKMessageScanBrowser46 = DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF;
using IFSDKSequenceScan = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// レスポンスパラメーターの変換リストを表すクラスです。
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// SDKIFのパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKIFのパラメータ</returns>
        static public IFSDKSequenceScan.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(IFSDKMessageScanBrowser46.DevReqExtAuthenticateNS.DevReqExtAuthenticate
            input)
        {
            // There are six rows, each with the same property name on both sides, and the first
            // column names the message type, which here is the input.
            string[,] Reference = new string[,]
            { {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session"},
              {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration"},
              {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
              {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
              {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
              {"DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType"},
            };
            IFSDKSequenceScan.ReqAuthenticateNS.ReqAuthenticate output = new IFSDKSequenceScan.ReqAuthenticateNS.ReqAuthenticate();
            // false matches this direction, where the first column of the table is the input type.
            new CopyValue().CopyTo(false, Reference, input, output);

            return output;

        }

        /// <summary>
        /// SDKMessageのパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKMessageのパラメータ</returns>
        static public IFSDKMessageScanBrowser46.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(IFSDKSequenceScan.ResAuthenticateNS.ResAuthenticate
             input)
        {
            // The first column still names the message type, which is now the output, and the
            // second names the ResAuthenticate input. The column order stays the same in both
            // directions, and the flag passed to CopyTo changes instead.
            string[,] Reference = new string[,]
            { {"DevResExtAuthenticate.Result", "ResAuthenticate.Result"},
              {"DevResExtAuthenticate.User", "ResAuthenticate.User"},
              {"DevResExtAuthenticate.Track", "ResAuthenticate.Track"},
              {"DevResExtAuthenticate.Message", "ResAuthenticate.Message"},
              {"DevResExtAuthenticate.UserInformation", "ResAuthenticate.UserInformation"},
              {"DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo"},
              {"DevResExtAuthenticate.GUID", "ResAuthenticate.GUID"},
            };

            IFSDKMessageScanBrowser46.DevResExtAuthenticateNS.DevResExtAuthenticate output = new IFSDKMessageScanBrowser46.DevResExtAuthenticateNS.DevResExtAuthenticate();
            // true goes with a table whose first column names the output type. Keep this flag and
            // the column order of the table above in step with each other.
            new CopyValue().CopyTo(true, Reference, input, output);
            return output;
        }
    }
}
