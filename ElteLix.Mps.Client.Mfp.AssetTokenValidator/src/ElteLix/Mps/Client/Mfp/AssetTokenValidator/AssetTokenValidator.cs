using System;
using System.Runtime.CompilerServices;
using Evritro.IdentityModel;
using ElteLix.Mps.Client.Mfp.AssetTokenValidator.Interfaces;

namespace ElteLix.Mps.Client.Mfp.AssetTokenValidator
{
    public class AssetTokenValidator : IAssetTokenValidator
    {
        private readonly IAccessTokenAuthenticator _accessTokenAuthenticator;
        private readonly IBasicAuthHeaderParser _basicAuthHeaderParser;

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="basicAuthHeaderParser">A container-resolvable instance of an object that implements <see cref="IBasicAuthHeaderParser"/>.</param>
        /// <param name="accessTokenAuthenticator">A container-resolvable instance of an object that implements <see cref="IAccessTokenAuthenticator"/>.</param>
        public AssetTokenValidator(IBasicAuthHeaderParser basicAuthHeaderParser, IAccessTokenAuthenticator accessTokenAuthenticator)
        {
            // No null check is made, so a missing dependency only surfaces on the first validation
            // call.
            _accessTokenAuthenticator = accessTokenAuthenticator;
            _basicAuthHeaderParser = basicAuthHeaderParser;
        }
        
        /// <summary>
        /// Validate your BAF http header/>.
        /// </summary>
        /// <param name="basicAuthHeader">The contents of your BAF http header.</param>
        /// <exception cref="Exception"> An exception with a helpful description explaining why token validation failed.</exception>
        public void ValidateBasicAuthHeader(string basicAuthHeader)
        {
            IBasicAuthHeaderParserResponse parserResponse;
            try
            {
                // Any parser failure, including a null or malformed header, is rewrapped so
                // callers see one consistent message prefix.
                parserResponse = _basicAuthHeaderParser.ParseBasicAuthHeader(basicAuthHeader);
            }
            catch (Exception e)
            {
                throw GetException("Invalid header: " + e.Message, e);
            }
            // Only the password part is validated as the token; the user name is ignored.
            ValidateToken(parserResponse.Password);
        }

        /// <summary>
        /// Validate your given token.
        /// </summary>
        /// <param name="token">JWT to validate.</param>
        /// <exception cref="Exception"> An exception with a helpful description explaining why token validation failed.</exception>
        public void ValidateToken(string token)
        {
            // Blocks on the async call so the interface can stay synchronous; the calling thread
            // is held until authentication finishes.
            var authenticationResult = _accessTokenAuthenticator.AuthenticateAsync(token).GetAwaiter()
                .GetResult();
            // A rejected token becomes an exception, so a normal return means the token passed.
            if (authenticationResult.IsError)
            {
                throw GetException("AuthenticateAsync failed because: " + authenticationResult.Error + " - " + authenticationResult.ErrorDescription, authenticationResult.Exception);
            }
        }
        
        // Easily generate exceptions of a consistent format that can be understood by external users.
        private Exception GetException(string errorMessage, Exception innerException, [CallerMemberName] string methodName = null)
        {
            // The prefix uses the literal text "GetType." followed by the calling method name,
            // e.g. "[GetType.ValidateToken] AuthenticateAsync failed because: ...".
            return new Exception("[GetType."+methodName+"] " + errorMessage, innerException);
        }
    }
}
