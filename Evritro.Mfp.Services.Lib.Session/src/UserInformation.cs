/*
 * User part of a session, filled from credentials and cleared by Reset when user data is removed.
 * The feature settings object is created once and is only ever cleared, never replaced.
 */
using System;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Rest;
using Newtonsoft.Json;

namespace Evritro.Mfp.Services.Lib.Session
{
    public class UserInformation : IUserInformation
    {
        /// <summary>
        /// The private setter needs JsonProperty so that Json.NET restores the stored expiry.
        /// </summary>
        [JsonProperty]
        public DateTime AccessTokenTtl { get; private set; }

        public AccessToken AccessToken { get; set; }

        public string CardId { get; set; }

        public string Password { get; set; }

        public string Username { get; set; }

        public string PinCode { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string EmailAddress { get; set; }

        public string HomeFolder { get; set; }

        public string DisplayName { get; set; }

        public string AuthErrorMessage { get; set; }

        public string UserId { get; set; }

        public IUserFeatureSettings UserFeatureSettings { get; } = new UserFeatureSettings();

        public void Reset()
        {
            // Resets every field, including the token expiry, and clears the existing feature
            // settings object in place.
            AccessTokenTtl = default(DateTime);
            AccessToken = null;
            CardId = null;
            Password = null;
            Username = null;
            PinCode = null;
            FirstName = null;
            LastName = null;
            EmailAddress = null;
            HomeFolder = null;
            DisplayName = null;
            AuthErrorMessage = null;
            UserId = null;
            UserFeatureSettings.Reset();
        }

        public void RenewAccessTokenTtl(int ttl)
        {
            // The ttl is in seconds from now, in UTC. For example, a ttl of 3600 at 10:00 UTC
            // gives 11:00 UTC.
            AccessTokenTtl = DateTime.UtcNow.AddSeconds(ttl);
        }
    }
}
