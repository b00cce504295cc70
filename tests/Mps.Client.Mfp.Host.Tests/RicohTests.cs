/*
 * Checks the device sign-in routes. Password, PIN and card registration send their credentials as
 * base64-encoded JSON wrapped in a JSON string. A device is refused without its attestation token
 * when attestation is required. The authSession route signs a device in from an unsigned JWT or a
 * Basic header and redirects to the web app. PostAsync does the encoding and adds the asset and
 * customer headers, and UnsignedJwt builds a token with no signature. Sign-ins are checked through
 * the session the program saves for the asset.
 */
using System;
using System.Collections.Specialized;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using CloudServices;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    public class RicohTests
    {
        [Fact]
        public async Task Auth_SignsInByPasswordAndPin_AndRegistersCards()
        {
            using (var cloud = new CloudServicesServer($"http://127.0.0.1:{TestHost.FreePort()}/"))
            using (var host = new SignInHost(new NameValueCollection { ["SecureReleaseSettingsServiceAddress"] = cloud.Address + "SecureReleaseSettingsService" }))
            using (var client = new HttpClient())
            {
                // The settings server starts only after the host was given its address, and before
                // any sign-in needs it.
                cloud.Start();
                // Stores empty settings for the customer; the reply is not checked.
                await client.PostAsync($"{cloud.Address}SecureReleaseSettingsService/Customers/{host.CustomerId}/CustomerSettings", new StringContent("{}", Encoding.UTF8, "application/json"));
                var reply = await PostAsync(client, host, "", new { Username = "ada", Password = "analytical" });
                Assert.Equal(HttpStatusCode.OK, reply.StatusCode);
                // The session saved for the asset holds the signed-in user name.
                Assert.Equal("ada", (await host.Resolve<ISessionService>().GetSessionAsync(host.AssetId)).User.Username);

                // A device that names its asset only in the query of the page it signs in from.
                var fromPage = new HttpRequestMessage(HttpMethod.Post, host.BaseUrl + "ricoh/api/auth/")
                {
                    Content = new StringContent(JsonConvert.SerializeObject(Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(new { Username = "ada", Password = "analytical" })))), Encoding.UTF8, "application/json")
                };
                // No asset header is sent here: the asset id is only in the Referrer's deviceid
                // query, while the customer header is still given.
                fromPage.Headers.Referrer = new Uri(host.BaseUrl + "ricoh/?deviceid=" + host.AssetId);
                fromPage.Headers.Add("X-Evritro-CustomerId", host.CustomerId.ToString());
                Assert.Equal(HttpStatusCode.OK, (await client.SendAsync(fromPage)).StatusCode);
                // Registers a card by password, signs in by PIN, then registers another card by
                // PIN.
                Assert.Equal(HttpStatusCode.OK, (await PostAsync(client, host, "register", new { Username = "ada", Password = "analytical", CardId = "RICOH01" })).StatusCode);
                Assert.Equal(HttpStatusCode.OK, (await PostAsync(client, host, "auth-using-pin", new { PinCode = host.Ada.PinCode })).StatusCode);
                Assert.Equal(HttpStatusCode.OK, (await PostAsync(client, host, "register-using-pin", new { PinCode = host.Ada.PinCode, CardId = "RICOH02" })).StatusCode);

                // A wrong password is refused with 403, not 401.
                Assert.Equal(HttpStatusCode.Forbidden, (await PostAsync(client, host, "", new { Username = "ada", Password = "difference" })).StatusCode);
            }
        }

        [Fact]
        public async Task Auth_WithAttestationRequired_RefusesADeviceWithoutItsAssetToken()
        {
            using (var host = new SignInHost(new NameValueCollection { ["AttestationTokenValidation"] = "Required" }))
            using (var client = new HttpClient())
            {
                // The same valid credentials get 401 because the request carries no asset token.
                Assert.Equal(HttpStatusCode.Unauthorized, (await PostAsync(client, host, "", new { Username = "ada", Password = "analytical" })).StatusCode);
            }
        }

        [Fact]
        public async Task AuthSession_ByCacJwtOrBasicToken_SignsTheDeviceInAndRedirectsToTheWebApp()
        {
            using (var host = new SignInHost())
            using (var client = new HttpClient(new HttpClientHandler { AllowAutoRedirect = false }))
            {
                // token and cardId are empty; the device, card, tenant and customer come from the
                // JWT claims.
                var authSession = host.BaseUrl + "ricoh/api/authSession?token=&cardId=&workflow=cac&jwtToken=" + UnsignedJwt(new
                {
                    DeviceId = host.AssetId.ToString(), cardId = host.Ada.CardId, TenantCode = host.CustomerId.ToString(), CustomerId = host.CustomerId.ToString()
                });
                var cac = await client.GetAsync(authSession);
                Assert.Equal(HttpStatusCode.Redirect, cac.StatusCode);
                // The redirect goes to the web app's authSession view with the asset id from the
                // JWT.
                Assert.StartsWith(host.BaseUrl + "#/authSession?token=&assetid=" + host.AssetId, cac.Headers.Location.OriginalString);
                var session = await host.Resolve<ISessionService>().GetSessionAsync(host.AssetId);
                Assert.Equal("ada", session.User.Username);

                var otherAsset = Guid.NewGuid();
                var basic = new HttpRequestMessage(HttpMethod.Get, host.BaseUrl + "ricoh/api/authSession?token=&cardId=CARD9&workflow=card");
                // The Basic user part is the first session's access token and the password part is
                // a different asset id. The sign-in then applies to that other asset.
                basic.Headers.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(session.User.AccessToken.AccessToken + ":" + otherAsset)));
                var byToken = await client.SendAsync(basic);
                Assert.Equal(HttpStatusCode.Redirect, byToken.StatusCode);
                Assert.Contains("assetid=" + otherAsset, byToken.Headers.Location.OriginalString);
                // A session now exists for the other asset and holds an access token.
                Assert.NotNull((await host.Resolve<ISessionService>().GetSessionAsync(otherAsset)).User.AccessToken);

                var unsigned = new HttpRequestMessage(HttpMethod.Get, host.BaseUrl + "ricoh/api/authSession?token=&cardId=&workflow=card");
                unsigned.Headers.Add("assetid", Guid.NewGuid().ToString());
                // An assetid header alone, with no credentials, is refused, and so is a request
                // with nothing at all.
                Assert.Equal(HttpStatusCode.Unauthorized, (await client.SendAsync(unsigned)).StatusCode);
                Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync(host.BaseUrl + "ricoh/api/authSession?token=&cardId=&workflow=card")).StatusCode);

                // The debug mock route answers only when mocks are enabled.
                Assert.Equal(HttpStatusCode.NotFound, (await client.GetAsync(host.BaseUrl + "ricoh/mock?deviceId=" + host.AssetId)).StatusCode);
            }
        }

        private static Task<HttpResponseMessage> PostAsync(HttpClient client, SignInHost host, string route, object credentials)
        {
            // Credentials go to JSON and then base64, and that string is serialized again, so the
            // body is a JSON string literal.
            var base64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(credentials)));
            var request = new HttpRequestMessage(HttpMethod.Post, host.BaseUrl + "ricoh/api/auth/" + route)
            {
                Content = new StringContent(JsonConvert.SerializeObject(base64), Encoding.UTF8, "application/json")
            };
            request.Headers.Add("X-Evritro-AssetId", host.AssetId.ToString());
            request.Headers.Add("X-Evritro-CustomerId", host.CustomerId.ToString());
            return client.SendAsync(request);
        }

        private static string UnsignedJwt(object claims)
        {
            // Base64url: padding is trimmed, and + and / become - and _.
            string Encode(object part) => Convert.ToBase64String(Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(part))).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            // Header and claims joined by dots, with a trailing dot and an empty signature part.
            return Encode(new { alg = "none", typ = "JWT" }) + "." + Encode(claims) + ".";
        }
    }
}
