using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Claims;
using Evritro.IdentityModel.AuthenticationMethods;
using Evritro.IdentityModel.Claims;

namespace Evritro.IdentityModel
{
    /// <summary>
    /// Provides extension methods for <see cref="ICloudAuthenticationClient{TOptions}"/>
    /// </summary>
    public static class CloudAuthenticationClientExtensions
    {
        /// <summary>
        /// Adds authentication parameters for a RFID card authentication method to the specified <see cref="ICloudAuthenticationClient{TOptions}"/>
        /// </summary>
        /// <typeparam name="TOptions"></typeparam>
        /// <param name="client"></param>
        /// <param name="claimsCollection"></param>
        /// <param name="card"></param>
        /// <returns></returns>
        [Obsolete("Use claims collection extension AddCardAuthentication instead.")]
        public static ICloudAuthenticationClient<TOptions> AddCardAuthentication<TOptions>(this ICloudAuthenticationClient<TOptions> client, ClaimsCollection claimsCollection, string card)
            where TOptions : CloudAuthenticationClientOptions
        {
            // This obsolete overload forwards to the claims collection extension and returns the
            // client for chaining.
            claimsCollection
                .AddCardAuthentication(client, card);

            return client;
        }

        /// <summary>
        /// Adds authentication parameters for a RFID card authentication method to the specified <see cref="ClaimsCollection"/>
        /// </summary>
        /// <typeparam name="TOptions"></typeparam>
        /// <param name="claimsCollection"></param>
        /// <param name="client"></param>
        /// <param name="card"></param>
        /// <returns></returns>
        public static ClaimsCollection AddCardAuthentication<TOptions>(this ClaimsCollection claimsCollection, ICloudAuthenticationClient<TOptions> client, string card)
            where TOptions : CloudAuthenticationClientOptions
        {
            // The async hash is blocked on synchronously. ConfigureAwait(false) keeps the
            // continuation off the caller's context.
            claimsCollection.Add(new Claim("urn:mps:claim:subject:hash:card", client.Options.KeyProvider.CardAsync(card).ConfigureAwait(false).GetAwaiter().GetResult()));

            return claimsCollection;
        }

        /// <summary>
        /// Determines whether the specified claims collection contains authentication claim
        /// </summary>
        /// <param name="claimsCollection"></param>
        /// <returns></returns>
        public static bool ContainsCardAuthentication(this IEnumerable<Claim> claimsCollection)
        {
            // A null collection gives false. Both the plain and the hashed card claim types count
            // as card authentication.
            return claimsCollection?.Any(c => c.Type == "urn:mps:claim:subject:card" || c.Type == "urn:mps:claim:subject:hash:card") == true;
        }

        /// <summary>
        /// Adds authentication parameters for a username and PIN authentication method to the specified <see cref="ICloudAuthenticationClient{TOptions}"/>
        /// </summary>
        /// <typeparam name="TOptions"></typeparam>
        /// <param name="client"></param>
        /// <param name="claimsCollection"></param>
        /// <param name="username"></param>
        /// <param name="pin"></param>
        /// <returns></returns>
        [Obsolete("Use claims collection extension AddUsernameAndPinAuthentication instead.")]
        public static ICloudAuthenticationClient<TOptions> AddUsernameAndPinAuthentication<TOptions>(this ICloudAuthenticationClient<TOptions> client, ClaimsCollection claimsCollection, string username, string pin)
            where TOptions : CloudAuthenticationClientOptions
        {
            // This obsolete overload forwards to the claims collection version and returns the
            // client.
            claimsCollection
                .AddUsernameAndPinAuthentication(client, username, pin);

            return client;
        }

        /// <summary>
        /// Adds authentication parameters for a username and PIN authentication method to the specified <see cref="ClaimsCollection"/>
        /// </summary>
        /// <typeparam name="TOptions"></typeparam>
        /// <param name="claimsCollection"></param>
        /// <param name="client"></param>
        /// <param name="username"></param>
        /// <param name="pin"></param>
        /// <returns></returns>
        public static ClaimsCollection AddUsernameAndPinAuthentication<TOptions>(this ClaimsCollection claimsCollection, ICloudAuthenticationClient<TOptions> client, string username, string pin)
            where TOptions : CloudAuthenticationClientOptions
        {
            // The claim holds the same "username:pin" hash that the PIN login grant sends.
            claimsCollection.Add(new Claim("urn:mps:claim:subject:hash:pin", client.Options.KeyProvider.UsernameAndPinAsync(username, pin).ConfigureAwait(false).GetAwaiter().GetResult()));

            return claimsCollection;
        }
    }
}
