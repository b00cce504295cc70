/*
 * Tests sign-in against a full SignInHost: each test either calls the program's HTTP routes or
 * resolves its services from the host's container. The outcome is then read back from the session
 * store, from the claims of the issued tokens, or from the errors that are raised. The identity
 * service is changed during a test to add users, to make issued tokens already expired, or to
 * change the client secret, so that refusals can be tested. Card, password, PIN, device-code,
 * attestation and service-client flows are each checked for success and for their typical refusal.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Autofac;
using System.IdentityModel.Tokens.Jwt;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Authentication;
using System.Text;
using System.Threading.Tasks;
using ElteLix.Mps.Client.Mfp.Interfaces;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.IdentityModel;
using Evritro.IdentityModel.Extensions;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using IdentityModel.Client;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    public class SignInTests
    {
        [Fact]
        public async Task WorkpathAuthSession_WithCard_SignsInAndKeepsTheSessionOfTheAssetsCustomer()
        {
            using (var host = new SignInHost())
            using (var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }))
            {
                // The URL ends in "deviceId=", so appending the asset id fills in the device id;
                // appending nothing leaves it empty.
                var url = $"{host.BaseUrl}hpworkpath/api/authSession?token=t&workflow=Card&isHomeScreenApp=false&deviceId=";
                var reply = await client.GetAsync(url + host.AssetId + "&cardId=" + host.Ada.CardId);

                Assert.Equal(HttpStatusCode.Redirect, reply.StatusCode);
                // The redirect passes the asset id on as its token query value.
                Assert.Contains($"token={host.AssetId}&", reply.Headers.Location.Query);
                Assert.Contains("vendor=hpworkpath", reply.Headers.Location.Query);
                var session = await host.Resolve<ISessionService>().GetSessionAsync(host.AssetId);
                Assert.Equal(host.CustomerId, session.CustomerId);
                Assert.Equal("ada", session.User.Username);
                Assert.Equal("ada@example.org", session.User.EmailAddress);
                // The access token stored in the session must carry the customer id as its
                // customer claim.
                Assert.Equal(host.CustomerId.ToString(), new JwtSecurityToken(session.User.AccessToken.AccessToken).Payload["urn:mps:claim:customer-id"]);

                // An unknown card leaves a fresh session without a user; a request without a device id is refused.
                Assert.Equal(HttpStatusCode.Redirect, (await client.GetAsync(url + host.AssetId + "&cardId=0000")).StatusCode);
                Assert.Null((await host.Resolve<ISessionService>().GetSessionAsync(host.AssetId)).User.AccessToken);
                // With no device id, the request is refused outright.
                Assert.Equal(HttpStatusCode.BadRequest, (await client.GetAsync(url + "&cardId=" + host.Ada.CardId)).StatusCode);
            }
        }

        [Fact]
        public async Task HpAuth_WithUserNameAndPassword_AnswersTheTokenAndKeepsTheUserAfterLogout()
        {
            using (var host = new SignInHost())
            using (var client = new HttpClient())
            {
                Task<HttpResponseMessage> Post(string route, string body)
                {
                    var request = new HttpRequestMessage(HttpMethod.Post, host.BaseUrl + "hp/api/auth" + route) { Content = new StringContent(body, Encoding.UTF8, "application/json") };
                    // The asset and customer headers identify the device and customer whose
                    // session the auth calls act on.
                    request.Headers.Add("X-Evritro-AssetId", host.AssetId.ToString());
                    request.Headers.Add("X-Evritro-CustomerId", host.CustomerId.ToString());
                    return client.SendAsync(request);
                }

                var reply = await Post("", "{\"Username\":\"ada\",\"Password\":\"analytical\"}");
                Assert.Equal(HttpStatusCode.OK, reply.StatusCode);
                // The token sits at accessToken.AccessToken in the reply, and the program's own
                // authenticator must accept it.
                var token = (string)JObject.Parse(await reply.Content.ReadAsStringAsync())["accessToken"]["AccessToken"];
                Assert.False((await host.Resolve<IAccessTokenAuthenticator>().AuthenticateAsync(token)).IsError);

                var wrong = await Post("", "{\"Username\":\"ada\",\"Password\":\"difference\"}");
                Assert.Equal(HttpStatusCode.Forbidden, wrong.StatusCode);
                // A wrong password gives 403 with the error key in errorMessage.
                Assert.Equal("errorInvalidUserPass", (string)JObject.Parse(await wrong.Content.ReadAsStringAsync())["errorMessage"]);

                Assert.Equal(HttpStatusCode.OK, (await Post("/logout", "")).StatusCode);
                Assert.Null((await host.Resolve<ISessionService>().GetSessionAsync(host.AssetId)).User.AccessToken);
                // Takes the first registered metadata provider; Autofac enumerates registrations
                // in the order they were made.
                var handler = host.Resolve<IEnumerable<IVendorSpecificUserMetadataProvider>>().GetEnumerator();
                handler.MoveNext();
                var metadata = handler.Current.GetVendorSpecificHandler();
                // Even after logout, the user's token and email are still handed out for "ada".
                Assert.Equal((token, "ada@example.org"), await metadata.GetValidUserSessionDataAsync("ada", host.AssetId));

                // A user whose token has run out is not acted for, and is dropped at the next logout.
                host.Identity.AddUser(new Stubs.IdentityService.IdentityUser { Subject = "brief", UserName = "brief", Password = "pw" });
                // A negative lifetime makes every token issued from now on already expired.
                host.Identity.TokenLifetime = TimeSpan.FromSeconds(-30);
                Assert.Equal(HttpStatusCode.OK, (await Post("", "{\"Username\":\"brief\",\"Password\":\"pw\"}")).StatusCode);
                // The sign-in succeeds, but the expired token makes the user's session data come
                // back as (null, null).
                Assert.Equal(((string)null, (string)null), await metadata.GetValidUserSessionDataAsync("brief", host.AssetId));
                await Post("/logout", "");
                // After this logout, only the user with a valid token remains in the session's
                // user metadata.
                var kept = Evritro.Mfp.Services.Lib.Session.HpSession.Convert(await host.Resolve<ISessionService>().GetSessionAsync(host.AssetId)).UserMetaDataInformation;
                Assert.Equal(new[] { "ada" }, kept.Keys);
            }
        }

        [Fact]
        public async Task PinSignIn_ByPinCodeAndRegisteringACard_SignsTheUserInByTheCardAfterwards()
        {
            using (var host = new SignInHost())
            using (var scope = host.Container.BeginLifetimeScope())
            {
                var service = scope.Resolve<ISppAuthenticationService>();
                // The last argument is false, meaning guest printing is off.
                var token = await service.AuthenticateUserUsingPinAsync(new SppCredentials { PinCode = host.Ada.PinCode }, host.CustomerId, host.AssetId, false);
                Assert.NotNull(token.AccessToken);

                await service.RegisterCardUsingPinAsync(new SppCredentials { PinCode = host.Ada.PinCode, CardId = "NEWCARD77" }, host.CustomerId, host.AssetId, false);
                var credentials = new SppCredentials { CardId = "NEWCARD77" };
                Assert.NotNull(await service.AuthenticateCardAsync(credentials, host.CustomerId, host.AssetId));
                // Card sign-in fills in the Username on the credentials object it was given.
                Assert.Equal("ada", credentials.Username);
            }
        }

        [Fact]
        public async Task PinSignIn_RefusesWrongExpiredAndGuestPins_WithTheirErrorKeys()
        {
            using (var host = new SignInHost())
            using (var scope = host.Container.BeginLifetimeScope())
            {
                host.Identity.AddUser(new Stubs.IdentityService.IdentityUser { Subject = "guest", UserName = "guest", PinCode = "7001", IsGuest = true });
                host.Identity.AddUser(new Stubs.IdentityService.IdentityUser { Subject = "old", UserName = "old", PinCode = "7002", PinCodeExpired = true });
                var service = scope.Resolve<ISppAuthenticationService>();
                Task SignIn(string pin, bool guestPrintEnabled) =>
                    service.AuthenticateUserUsingPinAsync(new SppCredentials { PinCode = pin }, host.CustomerId, host.AssetId, guestPrintEnabled);

                // An unknown PIN raises InvalidCredentialException, while expired and guest PINs
                // raise ValidationException carrying their error keys.
                await Assert.ThrowsAsync<InvalidCredentialException>(() => SignIn("0000", false));
                Assert.Equal("errorPincodeExpired", (await Assert.ThrowsAsync<Evritro.MpsClientMfpClientAuthCommon.Implementation.ValidationException>(() => SignIn("7002", false))).Message);
                Assert.Equal("errorDenyGuest", (await Assert.ThrowsAsync<Evritro.MpsClientMfpClientAuthCommon.Implementation.ValidationException>(() => SignIn("7001", false))).Message);
                // The same guest PIN is accepted once guest printing is enabled.
                await SignIn("7001", true);
            }
        }

        [Fact]
        public async Task DeviceCode_ApprovedByTheUser_GivesTheUsersIdentity()
        {
            using (var host = new SignInHost())
            {
                var client = (MfpAuthenticationClient)host.Resolve<IMfpAuthenticationClient>();
                var authorization = (DeviceAuthorizationResponse)(await client.RequestDeviceAuthorizationForMfpAsync(host.CustomerId, host.AssetId.ToString())).Response;

                var pending = await client.AuthenticateDeviceCodeAsync(host.CustomerId, authorization.DeviceCode, true, scope: "openid profile email");
                // Before the user approves, the device code only gives "authorization_pending".
                Assert.Equal("authorization_pending", pending.Error);

                // Approving the user code as "ada" lets the second poll with the same device code
                // succeed.
                Assert.True(host.Identity.CompleteDeviceAuthorization(authorization.UserCode, "ada", true));
                var result = await client.AuthenticateDeviceCodeAsync(host.CustomerId, authorization.DeviceCode, true, scope: "openid profile email");
                // The error text becomes the assertion message if this fails.
                Assert.False(result.IsError, result.Error);
                Assert.Equal("ada@example.org", result.Principal.FindFirst("email").Value);
            }
        }

        [Fact]
        public async Task AccessToken_IsValidatedAndReadBack_ExpiredAndForgedOnesAreRefused()
        {
            using (var host = new SignInHost())
            using (var scope = host.Container.BeginLifetimeScope())
            {
                var service = scope.Resolve<ISppAuthenticationService>();
                var token = await service.AuthenticateCardAsync(new SppCredentials { CardId = host.Ada.CardId }, host.CustomerId, host.AssetId);
                var authenticator = host.Resolve<IAccessTokenAuthenticator>();
                Assert.False((await authenticator.AuthenticateAsync(token.AccessToken)).IsError);
                var credentials = await service.GetCredentialsFromAccessTokenAsync(token, host.AssetId);
                Assert.Equal(("ada", "ada@example.org"), (credentials.Username, credentials.EmailAddress));

                // Keeps the header and payload of the token and replaces its signature, so the
                // token must be refused.
                var parts = token.AccessToken.Split('.');
                Assert.True((await authenticator.AuthenticateAsync(parts[0] + "." + parts[1] + ".c2lnbmF0dXJl")).IsError);
                // A token issued after the lifetime turns negative is already expired and must be
                // refused.
                host.Identity.TokenLifetime = TimeSpan.FromMinutes(-10);
                var expired = await host.Resolve<IServiceClientTokenProvider>().GetTokenAsync(host.CustomerId);
                Assert.True((await authenticator.AuthenticateAsync(expired)).IsError);
            }
        }

        [Fact]
        public async Task AttestationRequired_AnAssetTokenAsBasicPassword_LetsTheDeviceIn_ForgedOrMissingOnesAreRefused()
        {
            // This override is applied before the host's fixed keys, so the program starts with
            // attestation required.
            var settings = new NameValueCollection { ["AttestationTokenValidation"] = "Required" };
            using (var host = new SignInHost(settings))
            using (var client = new HttpClient())
            {
                var discovery = await host.Resolve<IDiscoveryCache>().GetAsync();
                // The asset token is requested with the program's own client credentials, for this
                // asset and customer.
                var request = new TokenRequest()
                    .SetClientCredentials(await host.Resolve<IAuthenticationClientCredentialsProvider>().GetAuthenticationClientCredentialsAsync())
                    .RequestSecureAssetTokenAsync(host.AssetId.ToString(), host.CustomerId.ToString())
                    .SetTokenEndpoint(discovery.TokenEndpoint, host.CustomerId);
                var assetToken = (await client.RequestTokenAsync(request)).AccessToken;

                // Sends the asset id as the Basic user name and the token as its password; a null
                // password sends no Authorization header at all.
                Task<HttpResponseMessage> Logout(string password)
                {
                    var logout = new HttpRequestMessage(HttpMethod.Post, host.BaseUrl + "hp/api/auth/logout");
                    logout.Headers.Add("X-Evritro-AssetId", host.AssetId.ToString());
                    if (password != null)
                        logout.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(host.AssetId + ":" + password)));
                    return client.SendAsync(logout);
                }

                Assert.Equal(HttpStatusCode.OK, (await Logout(assetToken)).StatusCode);
                // Replacing the token's last dot-separated part, its signature, turns it away with
                // 401.
                Assert.Equal(HttpStatusCode.Unauthorized, (await Logout(assetToken.Substring(0, assetToken.LastIndexOf('.')) + ".Zm9yZ2Vk")).StatusCode);
                Assert.Equal(HttpStatusCode.Unauthorized, (await Logout(null)).StatusCode);
            }
        }

        [Fact]
        public async Task Customer_OfAnAssetIsTheSitesCustomer_OfARequestItsCustomerContextsWhenOneIsBegun()
        {
            using (var host = new SignInHost())
            {
                var resolver = host.Resolve<ICustomerIdResolver>();
                Assert.Equal(host.CustomerId, await resolver.CustomerIdFromAssetIdAsync(host.AssetId));
                // With no customer context begun, ResolveAsync gives the host's own customer.
                Assert.Equal(host.CustomerId, await resolver.ResolveAsync());
                var other = Guid.NewGuid();
                // Inside a context begun for another customer, that customer is resolved;
                // disposing the context ends it.
                using (host.Resolve<ICustomerContextHelper>().BeginCustomerContext(other))
                    Assert.Equal(other, await resolver.ResolveAsync());
            }
        }

        [Fact]
        public async Task ServiceToken_IsIssuedToTheClientForTheCustomer_AndRefusedForWrongCredentials()
        {
            using (var host = new SignInHost())
            {
                var token = await host.Resolve<IServiceClientTokenProvider>().GetTokenAsync(host.CustomerId);
                // The service token's subject is the configured ClientId.
                Assert.Equal(host.Settings["ClientId"], new JwtSecurityToken(token).Subject);

                // The secret changes only on the identity side, so after the reset the program's
                // next request still carries the configured secret and is refused; the exception
                // message is the OAuth error code.
                host.Identity.AddClient(host.Settings["ClientId"], "changed");
                host.Resolve<IResetClientCredentials>().ResetClientCredentials();
                Assert.Equal("invalid_client", (await Assert.ThrowsAsync<InvalidOperationException>(() => host.Resolve<IServiceClientTokenProvider>().GetTokenAsync(host.CustomerId))).Message);
            }
        }
    }
}
