/*
 * Converts the GetApplicationInfo exchange between the MessageLink4_6Library device types and the
 * SequenceLink SDK types. ToReqSdkIF turns the incoming device request into the SDK request, and
 * ToResMessage turns the application's SDK response back into the device response. Both go through
 * a CopyValue path table whose left column names the MessageLink-side type and whose right column
 * names the SDK-side type. The boolean passed to CopyTo is false when the output is the SDK object
 * and true when the output is the message.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevReqExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.DevResExtGetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert
{
    internal class EventGetApplicationInfoParameter
    {

        public EventGetApplicationInfoParameter()
        {
        }

        public static ReqGetApplicationInfo ToReqSdkIF(DevReqExtGetApplicationInfo input)
        {
            CopyValue cp = new CopyValue();
            string[,] copyVal = {
{"DevReqExtGetApplicationInfo.ApplicationRegistration", "ReqGetApplicationInfo.ApplicationRegistration" },
{"DevReqExtGetApplicationInfo.DeviceInformation", "ReqGetApplicationInfo.DeviceInformation" },
{"DevReqExtGetApplicationInfo.User", "ReqGetApplicationInfo.User" }
};

            ReqGetApplicationInfo output = new ReqGetApplicationInfo();
            // A new output is created on every call, so successive events share no state.
            cp.CopyTo(false, copyVal, input, output);
            return output;
        }

        public static DevResExtGetApplicationInfo ToResMessage(ResGetApplicationInfo input)
        {
            CopyValue cp = new CopyValue();
            string[,] copyVal = {
{"DevResExtGetApplicationInfo.Result", "ResGetApplicationInfo.Result" },
{"DevResExtGetApplicationInfo.FileName", "ResGetApplicationInfo.FileName" },
{"DevResExtGetApplicationInfo.theSignedForm", "ResGetApplicationInfo.theSignedForm" }
};

            DevResExtGetApplicationInfo output = new DevResExtGetApplicationInfo();
            cp.CopyTo(true, copyVal, input, output);
            // FileStream has no row in the path table and is assigned directly. When the input's
            // FileStream is null, the output keeps the value its constructor gave it. A null input
            // throws NullReferenceException here, and the calling handler in Receive turns that
            // into a NACK.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }
            return output;
        }
    }
}
