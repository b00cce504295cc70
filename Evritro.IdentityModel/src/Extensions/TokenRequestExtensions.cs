/*
 * Fills IdentityModel token requests for the grant types used by this library.
 * SetClientCredentials and SetTokenEndpoint supply the caller's identity and the target address,
 * and each Request method sets a grant type plus its parameters. Every method changes the request
 * it is given and returns that same instance, so calls chain, as in
 * request.SetClientCredentials(c).SetTokenEndpoint(uri, id).RequestDeviceCodeAsync(code). None of
 * them sends anything. Each grant builder merges its own parameters into those already on the
 * request, then merges the values read from the optional extra object last.
 */
namespace Evritro.IdentityModel.Extensions
{
    using global::IdentityModel;
    using global::IdentityModel.Client;
    using Evritro.Net.Http;
    using System;
    using System.Collections.Generic;

    /// <summary>
    ///     Extensions to the TokenRequest object and its subclasses.
    /// </summary>
    public static class TokenRequestExtensions
    {
        /// <summary>
        ///     Given a token request object, add the client credentials
        /// </summary>
        public static T SetClientCredentials<T>(this T request, AuthenticationClientCredentials credentials) where T : ProtocolRequest
        {
            // Client id and secret are always overwritten, even with null values from the
            // credentials.
            request.ClientId = credentials.ClientId;
            request.ClientSecret = credentials.ClientSecret;
            // When the credentials carry no assertion, the request keeps any assertion it already
            // had. Otherwise a new ClientAssertion with the copied type and value replaces it.
            if (credentials.ClientAssertion != null)
            {
                request.ClientAssertion = new ClientAssertion
                {
                    Type = credentials.ClientAssertion.Type,
                    Value = credentials.ClientAssertion.Value
                };
            }

            return request;
        }

        /// <summary>
        ///  Given a token request object, add the endpoint and set the customer id.
        /// </summary>
        public static T SetTokenEndpoint<T>(this T request, string uri, Guid? customerId = null) where T : ProtocolRequest
        {
            // Both a missing GUID and Guid.Empty are rejected with ArgumentNullException, so the
            // optional parameter is in effect required.
            if (customerId == null || customerId == Guid.Empty)
            {
                throw new ArgumentNullException(nameof(customerId), "Customer Id must not be null or empty");
            }
            // If the uri already contains the customer id (compared case-insensitively), it is
            // used unchanged. Otherwise the template appends the id as a customer_id query
            // parameter, and Replace renames it, so .../connect/token becomes
            // .../connect/token?customer-id=<id>.
            request.Address = uri.ToLower().Contains(customerId.ToString().ToLower()) ? uri : UriTemplate.Resolve("{+uri}{?customer_id}", new Dictionary<string, object>
                {
                    {"uri", uri},
                    {"customer_id", customerId}
                }).Replace("customer_id=", "customer-id=");
            return request;
        }

        /// <summary>
        /// Core of the external-login grants: sets the custom grant type and sends the provider
        /// name and the caller's provider key. The default provider is managed-print-solutions.
        /// </summary>
        public static TokenRequest RequestResourceOwnerLoginGrantAsync(this TokenRequest request, string providerKey, string provider = "managed-print-solutions", string scope = null, object extra = null)
        {
            request.GrantType = "urn:mps:oauth:grant-type:external-login-authentication";
            request.Parameters = request.Parameters.Merge(new Parameters
            {
                {"urn:mps:oauth:external-login-authentication:provider", provider},
                {"urn:mps:oauth:external-login-authentication:provider-id", providerKey},
                { OidcConstants.TokenRequest.Scope, scope }
            }).Merge(Parameters.FromObject(extra));

            return request;
        }

        /// <summary>
        /// This wrapper and the ones below only fix the provider name passed to the core method,
        /// here managed-print-solutions:card.
        /// </summary>
        public static TokenRequest RequestResourceOwnerCardLoginGrantAsync(this TokenRequest request, string providerKey, string scope = null, object extra = null)
        {
            return RequestResourceOwnerLoginGrantAsync(request, providerKey, "managed-print-solutions:card", scope, extra);
        }

        public static TokenRequest RequestResourceOwnerRawCardLoginGrantAsync(this TokenRequest request, string providerKey, string scope = null, object extra = null)
        {
            return RequestResourceOwnerLoginGrantAsync(request, providerKey, "managed-print-solutions:raw:card", scope, extra);
        }

        public static TokenRequest RequestResourceOwnerPinLoginGrantAsync(this TokenRequest request, string providerKey, string scope = null, object extra = null)
        {
            return RequestResourceOwnerLoginGrantAsync(request, providerKey, "managed-print-solutions:pin", scope, extra);
        }

        public static TokenRequest RequestResourceOwnerEmailPinLoginGrantAsync(this TokenRequest request, string providerKey, string scope = null, object extra = null)
        {
            return RequestResourceOwnerLoginGrantAsync(request, providerKey, "managed-print-solutions:email-pin", scope, extra);
        }

        public static TokenRequest RequestResourceOwnerPinCodeLoginGrantAsync(this TokenRequest request, string providerKey, string scope = null, object extra = null)
        {
            return RequestResourceOwnerLoginGrantAsync(request, providerKey, "managed-print-solutions:pin-code", scope, extra);
        }

        /// <summary>
        /// The challenge-response dictionary is merged as parameters exactly as given, with no
        /// checks on its keys.
        /// </summary>
        public static TokenRequest RequestResourceOwnerDigestAsync(this TokenRequest request, Dictionary<string, string> digestChallengeResponse, object extra = null)
        {
            request.GrantType = "digest";
            request.Parameters = request.Parameters.Merge(new Parameters(digestChallengeResponse)).Merge(Parameters.FromObject(extra));
            return request;
        }

        public static TokenRequest RequestOtpAuthorizeAsync(this TokenRequest request, string subjectId, string scope = null, object extra = null)
        {
            // A blank subject id is rejected before the request is touched, so a failed call
            // leaves the request unchanged.
            if (string.IsNullOrWhiteSpace(subjectId))
            {
                throw new ArgumentNullException(nameof(subjectId));
            }

            request.GrantType = "urn:mps:oauth:grant-type:otp:authorize";
            request.Parameters = request.Parameters.Merge(new Parameters
            {
                {"sub", subjectId},
                { OidcConstants.TokenRequest.Scope, scope }
            }).Merge(Parameters.FromObject(extra));

            return request;
        }

        public static TokenRequest RequestOtpAuthorizationCodeAsync(this TokenRequest request, string code, string scope = null, object extra = null)
        {
            if (string.IsNullOrWhiteSpace(code))
            {
                throw new ArgumentNullException(nameof(code));
            }

            // Second OTP step: exchanges the code for a token under its own grant type. The code
            // is checked the same way as the subject id.
            request.GrantType = "urn:mps:oauth:grant-type:otp:authorization_code";
            request.Parameters = request.Parameters.Merge(new Parameters
            {
                {OidcConstants.TokenRequest.Code, code},
                { OidcConstants.TokenRequest.Scope, scope }
            }).Merge(Parameters.FromObject(extra));

            return request;
        }

        public static TokenRequest RequestSecureAssetTokenAsync(this TokenRequest request, string assetId, string customerId, string scope = null, object extra = null)
        {
            // Both ids are checked before any change. Here the customer id is sent as a string
            // claim parameter, whereas SetTokenEndpoint takes a Guid.
            if (string.IsNullOrWhiteSpace(assetId))
            {
                throw new ArgumentNullException(nameof(assetId));
            }

            if (string.IsNullOrWhiteSpace(customerId))
            {
                throw new ArgumentNullException(nameof(customerId));
            }

            request.GrantType = "urn:mps:oauth:grant-type:secure-asset-token";
            request.Parameters = request.Parameters.Merge(new Parameters
            {
                {"urn:mps:claim:secure-asset-id", assetId},
                {"urn:mps:claim:customer-id", customerId},
                { OidcConstants.TokenRequest.Scope, scope }
            }).Merge(Parameters.FromObject(extra));

            return request;
        }

        public static TokenRequest RequestResourceOwnerPasswordAsync(this TokenRequest request, string userName, string password, string scope = null, object extra = null)
        {
            // GrantType is set to the password grant type, which is also sent as a
            // grant_type parameter.
            request.GrantType = OidcConstants.GrantTypes.Password;
            // Unlike the other builders, userName and password are not checked here and are passed
            // on as given.
            request.Parameters = request.Parameters.Merge(new Parameters
            {
                {OidcConstants.TokenRequest.GrantType, OidcConstants.GrantTypes.Password},
                {OidcConstants.TokenRequest.UserName, userName},
                {OidcConstants.TokenRequest.Password, password},
                { OidcConstants.TokenRequest.Scope, scope }
            }).Merge(Parameters.FromObject(extra));

            return request;
        }

        public static TokenRequest RequestDeviceCodeAsync(this TokenRequest request, string deviceCode, string scope = null, object extra = null)
        {
            // The device code must be non-blank; the grant type is the standard device-code
            // constant.
            if (string.IsNullOrWhiteSpace(deviceCode))
            {
                throw new ArgumentNullException(nameof(deviceCode));
            }

            request.GrantType = OidcConstants.GrantTypes.DeviceCode;
            request.Parameters = request.Parameters.Merge(new Parameters
            {
                {OidcConstants.TokenRequest.DeviceCode, deviceCode},
                { OidcConstants.TokenRequest.Scope, scope }
            }).Merge(Parameters.FromObject(extra));

            return request;
        }
    }
}
