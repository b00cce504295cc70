/*
 * Converts the NotifySetApplicationInfo exchange. The device request becomes the SDK request; it
 * carries SetOperationRequest, FileName and theSignedForm through the path table and an optional
 * FileStream assigned separately. On the way back, the application's response is reduced to its
 * Result alone.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevReqExtNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtNotifySetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert
{
    internal class EventNotifySetApplicationInfoParameter
    {

        public EventNotifySetApplicationInfoParameter()
        {
        }

        public static ReqNotifySetApplicationInfo ToReqSdkIF(DevReqExtNotifySetApplicationInfo input)
        {
            CopyValue cp = new CopyValue();
            string[,] copyVal = {
{"DevReqExtNotifySetApplicationInfo.ApplicationRegistration", "ReqNotifySetApplicationInfo.ApplicationRegistration" }, 
{"DevReqExtNotifySetApplicationInfo.DeviceInformation", "ReqNotifySetApplicationInfo.DeviceInformation" }, 
{"DevReqExtNotifySetApplicationInfo.User", "ReqNotifySetApplicationInfo.User" }, 
{"DevReqExtNotifySetApplicationInfo.SetOperationRequest", "ReqNotifySetApplicationInfo.SetOperationRequest" }, 
{"DevReqExtNotifySetApplicationInfo.FileName", "ReqNotifySetApplicationInfo.FileName" }, 
{"DevReqExtNotifySetApplicationInfo.theSignedForm", "ReqNotifySetApplicationInfo.theSignedForm" } 
};

            ReqNotifySetApplicationInfo output = new ReqNotifySetApplicationInfo();
            cp.CopyTo(false, copyVal, input, output);
            // The stream is assigned only when it is present. A null input FileStream leaves the
            // output's constructor value in place.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }
            return output;
        }

        public static DevResExtNotifySetApplicationInfo ToResMessage(ResNotifySetApplicationInfo input)
        {
            CopyValue cp = new CopyValue();
            // Only Result is mapped. After this returns, Receive sets the response's
            // FunctionVersion and, for a NACK, overwrites the error code.
            string[,] copyVal = {
{"DevResExtNotifySetApplicationInfo.Result", "ResNotifySetApplicationInfo.Result" } 
};

            DevResExtNotifySetApplicationInfo output = new DevResExtNotifySetApplicationInfo();
            cp.CopyTo(true, copyVal, input, output);
            return output;
        }
    }
}
