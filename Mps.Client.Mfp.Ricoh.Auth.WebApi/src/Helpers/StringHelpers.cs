using Microsoft.IdentityModel.Tokens;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using System;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Helpers
{
    public static class StringHelpers
    {

        /// <summary>
        /// To decode url safe base 64 string
        /// </summary>
        /// <param name="errorLogger">logger</param>
        /// <param name="base64EncodedString">base64 encoded string</param>
        /// <returns>returns decoded string </returns>
        public static string DecodeUrlSafeBase64AsString(ILogProvider errorLogger, string base64EncodedString)
        {
            // Any exception from decoding is logged and turns into null, so callers must check the
            // result for null.
            try
            {
                return Base64UrlEncoder.Decode(base64EncodedString);
            }
            catch (Exception e)
            {
                errorLogger.Runtime.LogError(Vendor.RICOH, e, "Exception caught in [RicohAuthController.DecodeUrlSafeBase64AsString]");
                return null;
            }
        }
    }
}
