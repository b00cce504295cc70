/*
 * Converts the version 4.13 message library's authenticate request, DevReqExtAuthenticate, into
 * the SDK-side ReqAuthenticate. It also converts the SDK-side reply, ResAuthenticate, back into
 * the message library's DevResExtAuthenticate. Both methods follow the same path: build a
 * two-column table of "Type.Member" name pairs, create a new output object, and hand the table,
 * the input and the output to CopyValue.CopyTo. The flag given to CopyTo is false for the request
 * direction and true for the response direction. In both tables the first column names the
 * message-side type.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_13.Convert
{
    /// <summary>
    /// Has no access modifier, so the class is internal to its assembly. It holds only static
    /// methods and keeps no state between calls.
    /// </summary>
    class EventAuthenticateParameter
    {
        /// <summary>
        /// Convert parameter DevReqExtAuthenticate to ReqAuthenticate
        /// </summary>
        /// <param name="input">DevReqExtAuthenticate</param>
        /// <returns>ReqAuthenticate</returns>
        public static ReqAuthenticate ToReqSdkIF(DevReqExtAuthenticate input)
        {
            // Each row pairs one member name on each side. For example, cs[0,0] is
            // "DevReqExtAuthenticate.Session" and cs[0,1] is "ReqAuthenticate.Session". The
            // compiler does not check these strings, so renaming a member on either type means
            // editing its string here by hand.
            string[,] cs =
            {  
              {"DevReqExtAuthenticate.Session","ReqAuthenticate.Session"},
              {"DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"},
              {"DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},
              {"DevReqExtAuthenticate.User","ReqAuthenticate.User"},
              {"DevReqExtAuthenticate.AuthenticationDevice","ReqAuthenticate.AuthenticationDevice"},
              {"DevReqExtAuthenticate.FileName","ReqAuthenticate.FileName"},
              {"DevReqExtAuthenticate.theSignedForm","ReqAuthenticate.theSignedForm"},
              {"DevReqExtAuthenticate.AnyParameterList","ReqAuthenticate.AnyParameterList"},
              {"DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo"},
              {"DevReqExtAuthenticate.ExtUserAttributeInfo","ReqAuthenticate.ExtUserAttributeInfo"},
              {"DevReqExtAuthenticate.AuthenticationType","ReqAuthenticate.AuthenticationType"}
            };

            ReqAuthenticate output = new ReqAuthenticate();

            // The false flag goes with the request direction, where the input is the message-side
            // type named in the first column.
            new CopyValue().CopyTo(false, cs, input, output);

            return output;
        }

        /// <summary>
        /// Convert parameter ResAuthenticate to DevResExtAuthenticate
        /// </summary>
        /// <param name="input">ResAuthenticate</param>
        /// <returns>DevResExtAuthenticate</returns>
        public static DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            string[,] cs =
            {  
              {"DevResExtAuthenticate.Result","ResAuthenticate.Result"},
              {"DevResExtAuthenticate.User","ResAuthenticate.User"},
              {"DevResExtAuthenticate.RequestInfo","ResAuthenticate.RequestInfo"},
              {"DevResExtAuthenticate.GUID","ResAuthenticate.GUID"}
            };

            DevResExtAuthenticate output = new DevResExtAuthenticate();

            // Passes true here, unlike the false in ToReqSdkIF. The table still lists the
            // message-side type first, but that type is now the output.
            new CopyValue().CopyTo(true, cs, input, output);    

            return output;
        }
    }
}
