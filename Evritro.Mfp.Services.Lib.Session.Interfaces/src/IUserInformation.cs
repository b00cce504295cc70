using System;
using Evritro.Rest;

namespace Evritro.Mfp.Services.Lib.Session.Interfaces
{
    public interface IUserInformation
    {
        /// <summary>
        /// The time after which the access token should not be used. Checking it avoids a trip to
        /// auth that would come back with a 401.
        /// </summary>
        DateTime AccessTokenTtl { get; }
        
        /// <summary>
        /// Held in the session together with the credentials and cleared with them on logout.
        /// </summary>
        AccessToken AccessToken { get; set; }
        
        string CardId { get; set; }
        
        /// <summary>
        /// Sensitive credentials like this are removed by Reset when the user logs out.
        /// </summary>
        string Password { get; set; }
        
        string Username { get; set; }
        
        string PinCode { get; set; }
        
        string FirstName { get; set; }
        
        string LastName { get; set; }
        
        string EmailAddress { get; set; }
        
        string HomeFolder { get; set; }
        
        string DisplayName { get; set; }

        /// <summary>
        /// Because this is the user role, we can use this to show the user any errors that occurred when authenticating
        ///
        /// This will also become empty on logout
        /// </summary>
        string AuthErrorMessage { get; set; }

        /// <summary>
        /// Stores the user id. This is internal use to the auth service.
        /// </summary>
        string UserId { get; set; }
        
        /// <summary>
        /// User feature settings container
        /// </summary>
        IUserFeatureSettings UserFeatureSettings { get; }
        
        /// <summary>
        /// Resets all user fields in the session
        /// </summary>
        void Reset();
        
        /// <summary>
        /// Set the ttl on the session, this tells when to not use the access token so we don't waste time going to auth then getting a 401
        /// </summary>
        void RenewAccessTokenTtl(int ttl);
    }
}
