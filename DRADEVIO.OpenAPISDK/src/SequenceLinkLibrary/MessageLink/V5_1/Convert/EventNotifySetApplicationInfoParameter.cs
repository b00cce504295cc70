/*
 * Converts the NotifySetApplicationInfo exchange between MessageLink 5.1 and SDK types. The
 * incoming request is mapped by name through CopyValue.CopyTo onto a new SDK request:
 * registration, device information, user, set-operation request, file name and signed form.
 * FileStream is then carried across by hand. The response going back holds only Result, copied
 * from the SDK response into a new message object.
 */
using System;
using System.Collections.Generic;
using RequestIF = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS;
using ResponseIF = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS;
using RequestMsg = DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevReqExtNotifySetApplicationInfoNS;
using ResponseMsg = DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevResExtNotifySetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_1.Convert
{
    class EventNotifySetApplicationInfoParameter
    {
        #region Request

        public static RequestIF.ReqNotifySetApplicationInfo ToReqSdkIF(RequestMsg.DevReqExtNotifySetApplicationInfo input)
        {
            string[,] CopyValues = { { "DevReqExtNotifySetApplicationInfo.ApplicationRegistration", "ReqNotifySetApplicationInfo.ApplicationRegistration" }
                                  , { "DevReqExtNotifySetApplicationInfo.DeviceInformation", "ReqNotifySetApplicationInfo.DeviceInformation" }
                                  , { "DevReqExtNotifySetApplicationInfo.User"     , "ReqNotifySetApplicationInfo.User" }
                                  , { "DevReqExtNotifySetApplicationInfo.SetOperationRequest"     , "ReqNotifySetApplicationInfo.SetOperationRequest" }
                                  , { "DevReqExtNotifySetApplicationInfo.FileName"     , "ReqNotifySetApplicationInfo.FileName" }
                                  , { "DevReqExtNotifySetApplicationInfo.theSignedForm"     , "ReqNotifySetApplicationInfo.theSignedForm" }};
            RequestIF.ReqNotifySetApplicationInfo retObj = new RequestIF.ReqNotifySetApplicationInfo();
            // The flag is false for message-to-SDK, matching the other request converters; the
            // response side below passes true.
            new CopyValue().CopyTo(false, CopyValues, input, retObj);
            // Only a non-null FileStream is assigned, so a missing stream leaves the SDK request's
            // default.
            if (input.FileStream != null)
            {
                retObj.FileStream = input.FileStream;
            }
            return retObj;
        }

        #endregion

        #region Response

        public static ResponseMsg.DevResExtNotifySetApplicationInfo ToResMessage(ResponseIF.ResNotifySetApplicationInfo input)
        {
            string[,] CopyValues = { { "DevResExtNotifySetApplicationInfo.Result", "ResNotifySetApplicationInfo.Result" } };
            ResponseMsg.DevResExtNotifySetApplicationInfo retObj = new ResponseMsg.DevResExtNotifySetApplicationInfo();
            // With a single row in the table, anything else the SDK response holds is not carried
            // into the message.
            new CopyValue().CopyTo(true, CopyValues, input, retObj);
            return retObj;
        }

        #endregion
    }
}
