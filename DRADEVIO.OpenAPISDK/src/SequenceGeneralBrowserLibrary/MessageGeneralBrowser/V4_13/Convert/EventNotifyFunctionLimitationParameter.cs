/*
 * Converts the function-limitation notification request from DevReqExtNotifyFunctionLimitation
 * into ReqNotifyFunctionLimitation, and converts the ResNotifyFunctionLimitation reply into
 * DevResExtNotifyFunctionLimitation. Both methods build a string table of "Type.Member" pairs,
 * create a new output and call CopyValue.CopyTo. The request side passes false and the reply side
 * passes true. Neither method keeps or shares state, and a new CopyValue is made on each call.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevReqExtNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResNotifyFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    /// <summary>
    /// Internal, with no access modifier, and holds only the two static conversion methods.
    /// </summary>
    class EventNotifyFunctionLimitationParameter
    {
        /// <summary>
        /// Convert parameter DevReqExtNotifyFunctionLimitation to ReqNotifyFunctionLimitation
        /// </summary>
        /// <param name="input">DevReqExtNotifyFunctionLimitation</param>
        /// <returns>ReqNotifyFunctionLimitation</returns>
        public static ReqNotifyFunctionLimitation ToReqSdkIF(DevReqExtNotifyFunctionLimitation input)
        {
            string[,] cs =
            {  
              {"DevReqExtNotifyFunctionLimitation.ApplicationRegistration","ReqNotifyFunctionLimitation.ApplicationRegistration"},
              {"DevReqExtNotifyFunctionLimitation.DeviceInformation","ReqNotifyFunctionLimitation.DeviceInformation"},
              {"DevReqExtNotifyFunctionLimitation.Session","ReqNotifyFunctionLimitation.Session"},
              {"DevReqExtNotifyFunctionLimitation.FunctionLimitation","ReqNotifyFunctionLimitation.FunctionLimitation"},
              {"DevReqExtNotifyFunctionLimitation.RequestEnableInformation","ReqNotifyFunctionLimitation.RequestEnableInformation"},
              {"DevReqExtNotifyFunctionLimitation.DeviceInformation","ReqNotifyFunctionLimitation.DeviceInformation"}
            };

            // A new output is created on every call, so a caller never receives an object shared
            // with an earlier conversion.
            ReqNotifyFunctionLimitation output = new ReqNotifyFunctionLimitation();

            // The flag is false because this is the message-to-SDK direction, with the
            // message-side type as the input.
            new CopyValue().CopyTo(false, cs, input, output);

            return output;
        }

        /// <summary>
        /// Convert parameter ResNotifyFunctionLimitation to DevResExtNotifyFunctionLimitation
        /// </summary>
        /// <param name="input">ResNotifyFunctionLimitation</param>
        /// <returns>DevResExtNotifyFunctionLimitation</returns>
        public static DevResExtNotifyFunctionLimitation ToResMessage(ResNotifyFunctionLimitation input)
        {
            string[,] cs =
            {  
             {"DevResExtNotifyFunctionLimitation.FunctionVersion","ResNotifyFunctionLimitation.FunctionVersion"},
             {"DevResExtNotifyFunctionLimitation.Result","DevResExtNotifyFunctionLimitation.Result"}
            };

            // The reply object starts from its constructor defaults before the copy.
            DevResExtNotifyFunctionLimitation output = new DevResExtNotifyFunctionLimitation();

            // Uses true for the SDK-to-message direction, as in the other ToResMessage methods.
            new CopyValue().CopyTo(true, cs, input, output);

            return output;

        }

    }
}
