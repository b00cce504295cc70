/*
 * Converts the authenticate exchange in both directions. The incoming device request message
 * becomes an SDK ReqAuthenticate, and the SDK's ResAuthenticate answer becomes the response
 * message sent back. Both methods are static and keep no state: each builds a path-pair table and
 * a new empty output object, then leaves the copying to a fresh CopyValue instance.
 */
using MessageScanBrowser4_7Library = DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library;
using SequenceScanLibrary = DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    /// <summary>
    /// Authenticate Class <br/>
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// Default Constructor not used <br/>
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// Request is converted from Message to SDKIF.<br/>
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Authenticate</returns>
        public static SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(MessageScanBrowser4_7Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            // Six request fields are mapped, with the message path on the left and the SDK path on
            // the right; the size 6 has to match the row count.
            string[,] copySrcDestList = new string[6, 2]{
                { "DevReqExtAuthenticate.Session","ReqAuthenticate.Session" }
                ,{ "DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration" }
                ,{ "DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation" }
                ,{ "DevReqExtAuthenticate.User","ReqAuthenticate.User" }
                ,{ "DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo" }
                ,{ "DevReqExtAuthenticate.AuthenticationType","ReqAuthenticate.AuthenticationType" }
            };

            SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate output = new SequenceScanLibrary.IF.ReqAuthenticateNS.ReqAuthenticate();

            // False here because the message is the source.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(false, copySrcDestList, input, output);
            return output;
        }



        /// <summary>
        /// Response is converted from SDK IF to Message.<br/> 
        /// </summary>
        /// <param name="input"></param>
        /// <returns>Authenticate</returns>
        public static MessageScanBrowser4_7Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(SequenceScanLibrary.IF.ResAuthenticateNS.ResAuthenticate input)
        {
            // The columns keep message-first order even though the message is now the output;
            // between the two directions only the flag given to CopyTo differs. The size 7 must
            // match the seven rows.
            string[,] copySrcDestList = new string[7, 2]{
                {"DevResExtAuthenticate.Result","ResAuthenticate.Result"}
                ,{"DevResExtAuthenticate.User","ResAuthenticate.User"}
                ,{"DevResExtAuthenticate.Track","ResAuthenticate.Track"}
                ,{"DevResExtAuthenticate.Message","ResAuthenticate.Message"}
                ,{"DevResExtAuthenticate.UserInformation","ResAuthenticate.UserInformation"}
                ,{"DevResExtAuthenticate.RequestInfo","ResAuthenticate.RequestInfo"}
                ,{"DevResExtAuthenticate.GUID","ResAuthenticate.GUID"}
            };
            MessageScanBrowser4_7Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output = new MessageScanBrowser4_7Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

            // True, as in every call in these converters whose output is the message type.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(true, copySrcDestList, input, output);
            return output;
        }

    }

}
