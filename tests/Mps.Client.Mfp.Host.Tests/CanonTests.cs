/*
 * Exercises the program's device sign-in routes over real HTTP against a SignInHost, then checks
 * what those routes leave in the host's own services. PostAsync posts each body as JSON and adds
 * the two device headers that identify the asset and the customer. ReadAsync parses the reply into
 * a JObject so the tests can index into nested fields. The first test chains the calls: password
 * sign-in, card registration, and then a sign-in by PIN. The second test covers the Forbidden
 * replies.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    public class CanonTests
    {
        [Fact]
        public async Task Auth_SignsInByPasswordAndPin_AndRegistersCards_IntoTheDevicesSession()
        {
            // A fresh host and client per test, so a session created here cannot leak into the
            // other test.
            using (var host = new SignInHost())
            using (var client = new HttpClient())
            {
                // An empty route posts to the auth path itself, so it ends in a trailing slash;
                // this is the username and password sign-in.
                var reply = await PostAsync(client, host, "", new { Username = "ada", Password = "analytical" });
                Assert.Equal(HttpStatusCode.OK, reply.StatusCode);
                // The token is nested twice: the reply's AccessToken object holds an AccessToken
                // string.
                var token = (string)(await ReadAsync(reply))["AccessToken"]["AccessToken"];
                // The session is looked up by the asset id that PostAsync sent as a header, so
                // this shows that sign-in stored the user in that device's session.
                var session = await host.Resolve<ISessionService>().GetSessionAsync(host.AssetId);
                Assert.Equal(("ada", token), (session.User.Username, session.User.AccessToken.AccessToken));

                Assert.Equal(HttpStatusCode.OK, (await PostAsync(client, host, "register", new { Username = "ada", Password = "analytical", CardId = "CANON01" })).StatusCode);
                // A card can be registered with the PIN alone, with no username or password, using
                // the host's preset user's PIN.
                Assert.Equal(HttpStatusCode.OK, (await PostAsync(client, host, "register-using-pin", new { PinCode = host.Ada.PinCode, CardId = "CANON02" })).StatusCode);
                var byPin = await ReadAsync(await PostAsync(client, host, "auth-using-pin", new { PinCode = host.Ada.PinCode }));
                Assert.NotNull((string)byPin["AccessToken"]["AccessToken"]);
                // A PIN sign-in reports the PIN itself as the credentials' password.
                Assert.Equal(host.Ada.PinCode, (string)byPin["Credentials"]["Password"]);
            }
        }

        [Fact]
        public async Task Auth_WithWrongPasswordOrWithoutDeviceHeaders_IsForbiddenWithAnErrorText()
        {
            using (var host = new SignInHost())
            using (var client = new HttpClient())
            {
                var wrong = await PostAsync(client, host, "", new { Username = "ada", Password = "difference" });
                Assert.Equal(HttpStatusCode.Forbidden, wrong.StatusCode);
                var refused = await ReadAsync(wrong);
                // A refused sign-in still returns a body: the token is an explicit JSON null
                // rather than a missing field, and ErrMsg carries the text.
                Assert.Equal(JTokenType.Null, refused["AccessToken"].Type);
                Assert.False(string.IsNullOrEmpty((string)refused["ErrMsg"]));

                // Sent straight through the client, without PostAsync, so neither device header is
                // present; correct credentials are still refused.
                var anonymous = await client.PostAsync(host.BaseUrl + "canon/api/auth",
                    new StringContent("{\"Username\":\"ada\",\"Password\":\"analytical\"}", Encoding.UTF8, "application/json"));
                Assert.Equal(HttpStatusCode.Forbidden, anonymous.StatusCode);
                Assert.False(string.IsNullOrEmpty((string)(await ReadAsync(anonymous))["ErrMsg"]));
            }
        }

        private static Task<HttpResponseMessage> PostAsync(HttpClient client, SignInHost host, string route, object credentials)
        {
            var request = new HttpRequestMessage(HttpMethod.Post, host.BaseUrl + "canon/api/auth/" + route)
            {
                Content = new StringContent(JsonConvert.SerializeObject(credentials), Encoding.UTF8, "application/json")
            };
            request.Headers.Add("X-Evritro-AssetId", host.AssetId.ToString());
            request.Headers.Add("X-Evritro-CustomerId", host.CustomerId.ToString());
            return client.SendAsync(request);
        }

        private static async Task<JObject> ReadAsync(HttpResponseMessage reply) => JObject.Parse(await reply.Content.ReadAsStringAsync());
    }
}
