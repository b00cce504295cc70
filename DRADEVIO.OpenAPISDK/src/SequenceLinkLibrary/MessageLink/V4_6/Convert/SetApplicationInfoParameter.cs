/*
 * Builds the outgoing MessageLink4_6Library SetApplicationInfo request from the application's SDK
 * request. It copies five properties through the path table with CopyTo's flag set to true, then
 * carries FileStream across separately.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageLink4_6Library.IF.AppReqExtSetApplicationInfoNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ReqSetApplicationInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_6.Convert
{
    internal class SetApplicationInfoParameter
    {
        /// <summary>
        /// The private constructor prevents instances, so the class is used only through its static
        /// method.
        /// </summary>
        private SetApplicationInfoParameter()
        {
        }

        public static AppReqExtSetApplicationInfo ToReqMessage(ReqSetApplicationInfo input)
        {
            CopyValue cp = new CopyValue();
            string[,] copyVal = {
{"AppReqExtSetApplicationInfo.ApplicationRegistration", "ReqSetApplicationInfo.ApplicationRegistration" }, 
{"AppReqExtSetApplicationInfo.User", "ReqSetApplicationInfo.User" }, 
{"AppReqExtSetApplicationInfo.SetOperationRequest", "ReqSetApplicationInfo.SetOperationRequest" }, 
{"AppReqExtSetApplicationInfo.FileName", "ReqSetApplicationInfo.FileName" }, 
{"AppReqExtSetApplicationInfo.theSignedForm", "ReqSetApplicationInfo.theSignedForm" } 
};

            AppReqExtSetApplicationInfo output = new AppReqExtSetApplicationInfo();
            cp.CopyTo(true, copyVal, input, output);
            // Unlike the incoming conversions, this assigns FileStream without a null check, so
            // the output always takes the input's value, including null.
            output.FileStream = input.FileStream;
            return output;
        }
    }
}
