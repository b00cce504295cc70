/*
 * Converts the Authenticate request from the message library's DevReqExtAuthenticate into the
 * sequence library's ReqAuthenticate, and converts the sequence library's ResAuthenticate back
 * into DevResExtAuthenticate. Each method lists pairs of dotted paths, creates an empty target and
 * lets a new CopyValue fill it through CopyTo. The first column always names the message-library
 * side and the second the sequence-library side, and the bTo flag picks which side is read. A
 * property whose source is null or cannot be converted keeps the default of the new object.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{

    /// <summary>
    /// EventAuthenticate convert parameter
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// constructor
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// Convert Authenticate input parameter
        /// </summary>
        /// <param name="input">Authenticate</param>
        /// <returns>ReqAuthenticate</returns>
        public static ReqAuthenticate ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            //  コピー項目情報
            string[,] items = new string[,] {
                { "DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" },
                { "DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" },
                { "DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation" },
                { "DevReqExtAuthenticate.User", "ReqAuthenticate.User" },
                { "DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice" },
                { "DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName" },
                { "DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm" },
                { "DevReqExtAuthenticate.AnyParameterList", "ReqAuthenticate.AnyParameterList" },
                { "DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo" },
                { "DevReqExtAuthenticate.ExtUserAttributeInfo", "ReqAuthenticate.ExtUserAttributeInfo" },
                { "DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType" }
            };
            // bTo is false, so column 0 is read from input and column 1 is written on output.
            // Every destination path starts with ReqAuthenticate, the short name of output, so no
            // row is skipped.
            ReqAuthenticate output = new ReqAuthenticate();
            // main data copy
            new CopyValue().CopyTo(false, items, input, output);

            return output;
        }
        /// <summary>
        /// Convert Authenticate result parameter
        /// </summary>
        /// <param name="input">ResAuthenticate</param>
        /// <returns>Authenticate</returns>
        public static DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate ToResMessage(ResAuthenticate input)
        {
            //  コピー項目情報
            string[,] items = new string[,] {
                { "DevResExtAuthenticate.Result", "ResAuthenticate.Result" },
                { "DevResExtAuthenticate.User", "ResAuthenticate.User" },
                { "DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo" },
                { "DevResExtAuthenticate.GUID", "ResAuthenticate.GUID" }
            };
            // bTo is true, so column 1 is read from the ResAuthenticate input and column 0 is
            // written. This lets the same column order serve both directions.
            DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate output
                = new DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            // main data copy
            new CopyValue().CopyTo(true, items, input, output);

            return output;
        }
    }
}
