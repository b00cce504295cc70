/*
 * Converts the NotifyGetApplicationInfo exchange. A device request in MessageLink 5.1 form becomes
 * the SDK request handed on through the receive layer, and the SDK response becomes the message
 * response returned to the device. Each direction builds a fresh result and passes
 * CopyValue.CopyTo a table pairing a property on the message type (first column) with the
 * same-named property on the SDK type (second column). The request side copies seven properties
 * and then FileStream separately. The response side copies Result, RequestInfo and User.
 */
using System;
using System.Collections.Generic;
using RequestIF = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS;
using ResponseIF = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS;
using RequestMsg = DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevReqExtNotifyGetApplicationInfoNS;
using ResponseMsg = DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevResExtNotifyGetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_1.Convert
{
    internal class EventNotifyGetApplicationInfoParameter
    {
        #region Request

        public static RequestIF.ReqNotifyGetApplicationInfo ToReqSdkIF(RequestMsg.DevReqExtNotifyGetApplicationInfo input)
        {
            string[,] CopyValues = { { "DevReqExtNotifyGetApplicationInfo.ApplicationRegistration", "ReqNotifyGetApplicationInfo.ApplicationRegistration" }
                                  , { "DevReqExtNotifyGetApplicationInfo.DeviceInformation", "ReqNotifyGetApplicationInfo.DeviceInformation" }
                                  , { "DevReqExtNotifyGetApplicationInfo.Session"     , "ReqNotifyGetApplicationInfo.Session" }
                                  , { "DevReqExtNotifyGetApplicationInfo.User"     , "ReqNotifyGetApplicationInfo.User" }
                                  , { "DevReqExtNotifyGetApplicationInfo.GetStateInfo"     , "ReqNotifyGetApplicationInfo.GetStateInfo" }
                                  , { "DevReqExtNotifyGetApplicationInfo.FileName"     , "ReqNotifyGetApplicationInfo.FileName" }
                                  , { "DevReqExtNotifyGetApplicationInfo.theSignedForm"     , "ReqNotifyGetApplicationInfo.theSignedForm" }};
            RequestIF.ReqNotifyGetApplicationInfo retObj = new RequestIF.ReqNotifyGetApplicationInfo();
            // The flag is false for this message-to-SDK direction; ToResMessage passes true for
            // the opposite direction.
            new CopyValue().CopyTo(false, CopyValues, input, retObj);            
            // FileStream is outside the copy table and is set only when present, so a null stream
            // leaves the SDK request's constructed value in place.
            if (input.FileStream != null)
            {
                retObj.FileStream = input.FileStream;
            }
            return retObj;
        }

        #endregion

        #region Response

        public static ResponseMsg.DevResExtNotifyGetApplicationInfo ToResMessage(ResponseIF.ResNotifyGetApplicationInfo input)
        {
            string[,] CopyValues = { { "DevResExtNotifyGetApplicationInfo.Result", "ResNotifyGetApplicationInfo.Result" }
                                   , { "DevResExtNotifyGetApplicationInfo.RequestInfo", "ResNotifyGetApplicationInfo.RequestInfo" }
                                   , { "DevResExtNotifyGetApplicationInfo.User", "ResNotifyGetApplicationInfo.User" } };
            ResponseMsg.DevResExtNotifyGetApplicationInfo retObj = new ResponseMsg.DevResExtNotifyGetApplicationInfo();
            // Only the three listed properties come from the SDK response. The function version is
            // stamped onto the result later by the receive handler.
            new CopyValue().CopyTo(true, CopyValues, input, retObj);
            return retObj;
        }

        #endregion
    }
}
