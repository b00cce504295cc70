/*
 * Converts the GetApplicationInfo exchange between the MessageLink 5.1 message types and the SDK
 * types. An incoming device request becomes the SDK request, and the SDK response becomes the
 * message response sent back. Each direction builds a fresh result object and gives
 * CopyValue.CopyTo a table of property-name pairs. FileStream is in neither table and is carried
 * across by hand.
 */
using System;
using System.Collections.Generic;
using RequestIF = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS;
using ResponseIF = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS;
using RequestMsg = DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevReqExtGetApplicationInfoNS;
using ResponseMsg = DRADEVIO.OpenAPISDK.MessageLink5_1Library.IF.DevResExtGetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_1.Convert
{
    internal class EventGetApplicationInfoParameter
    {
        #region Request
        
        public static RequestIF.ReqGetApplicationInfo ToReqSdkIF(RequestMsg.DevReqExtGetApplicationInfo input)
        {
            string[,] CopyValues = { { "DevReqExtGetApplicationInfo.ApplicationRegistration", "ReqGetApplicationInfo.ApplicationRegistration" }
                                  , { "DevReqExtGetApplicationInfo.DeviceInformation", "ReqGetApplicationInfo.DeviceInformation" }
                                  , { "DevReqExtGetApplicationInfo.User"     , "ReqGetApplicationInfo.User" } };
            RequestIF.ReqGetApplicationInfo retObj = new RequestIF.ReqGetApplicationInfo();
            // In both tables the first column names the message type and the second the SDK type,
            // whichever one is the source. The flag is false here, where the message type is the
            // input, and true in ToResMessage, where it is the output.
            new CopyValue().CopyTo(false, CopyValues, input, retObj);
            return retObj;
        }

        #endregion

        #region Response

        public static ResponseMsg.DevResExtGetApplicationInfo ToResMessage(ResponseIF.ResGetApplicationInfo input)
        {
            string[,] CopyValues = { { "DevResExtGetApplicationInfo.Result", "ResGetApplicationInfo.Result" }
                                  , { "DevResExtGetApplicationInfo.FileName", "ResGetApplicationInfo.FileName" }
                                  , { "DevResExtGetApplicationInfo.theSignedForm", "ResGetApplicationInfo.theSignedForm" } };
            ResponseMsg.DevResExtGetApplicationInfo retObj = new ResponseMsg.DevResExtGetApplicationInfo();
            new CopyValue().CopyTo(true, CopyValues, input, retObj);
            // FileStream is assigned only when it is set, so a null input stream leaves the new
            // response's FileStream at its constructed value.
            if (input.FileStream != null)
            {
                retObj.FileStream = input.FileStream;
            }
            return retObj;
        }

        #endregion
    }
}
