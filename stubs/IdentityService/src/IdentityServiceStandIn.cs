// Stand-in for the identity (sign-in) service that the program's sign-in clients call. It serves OIDC
// discovery, its RSA signing key, a token endpoint with the grants the clients send (client credentials,
// card, raw card, user name or e-mail with PIN, PIN code, password, device code, secure asset token),
// user info and device authorization, for the clients and users it is given. Tokens are RS256 JWTs.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;

namespace Stubs.IdentityService
{
    public class IdentityServiceStandIn : IDisposable
    {
        private const string ProviderParameter = "urn:mps:oauth:external-login-authentication:provider";
        private const string ProviderIdParameter = "urn:mps:oauth:external-login-authentication:provider-id";
        private const string CardHashParameter = "urn:mps:claim:subject:hash:card";
        private const string CustomerIdClaim = "urn:mps:claim:customer-id";

        private readonly HttpListener _listener = new HttpListener();
        private readonly RsaSecurityKey _key = new RsaSecurityKey(new RSACryptoServiceProvider(2048)) { KeyId = Guid.NewGuid().ToString("N") };
        private readonly ConcurrentDictionary<string, string> _clients = new ConcurrentDictionary<string, string>();
        private readonly List<IdentityUser> _users = new List<IdentityUser>();
        private readonly ConcurrentDictionary<string, DeviceAuthorization> _deviceAuthorizations = new ConcurrentDictionary<string, DeviceAuthorization>();

        public IdentityServiceStandIn(string baseUrl)
        {
            Authority = baseUrl.TrimEnd('/');
            _listener.Prefixes.Add(Authority + "/");
        }

        /// <summary>
        /// The issuer: the base address without its trailing slash.
        /// </summary>
        public string Authority { get; }

        /// <summary>
        /// How long issued tokens are valid; a negative span issues tokens that have already expired.
        /// </summary>
        public TimeSpan TokenLifetime { get; set; } = TimeSpan.FromHours(1);

        public void AddClient(string clientId, string clientSecret) => _clients[clientId] = clientSecret;

        public void AddUser(IdentityUser user)
        {
            lock (_users)
                _users.Add(user);
        }

        /// <summary>
        /// The user approves (or declines) the device sign-in shown with the user code.
        /// </summary>
        public bool CompleteDeviceAuthorization(string userCode, string userName, bool approved)
        {
            var authorization = _deviceAuthorizations.Values.FirstOrDefault(a => a.UserCode == userCode);
            if (authorization == null)
                return false;
            authorization.User = FindUser(u => u.UserName == userName);
            authorization.Declined = !approved;
            return true;
        }

        public void Start()
        {
            _listener.Start();
            Task.Run(Listen);
        }

        public void Dispose() => _listener.Close();

        private async Task Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await _listener.GetContextAsync().ConfigureAwait(false);
                }
                catch (Exception) when (!_listener.IsListening)
                {
                    return;
                }

                _ = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            try
            {
                var path = context.Request.Url.AbsolutePath.TrimEnd('/');
                string body;
                using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
                    body = reader.ReadToEnd();
                var form = HttpUtility.ParseQueryString(body);
                switch (path)
                {
                    case "/.well-known/openid-configuration":
                        Reply(context, 200, Discovery());
                        break;
                    case "/.well-known/jwks":
                        Reply(context, 200, new { keys = new[] { Jwk() } });
                        break;
                    case "/connect/token":
                        Token(context, form);
                        break;
                    case "/connect/userinfo":
                        UserInfo(context);
                        break;
                    case "/connect/deviceauthorization":
                        DeviceAuthorize(context, form);
                        break;
                    default:
                        Reply(context, 404, new { error = "not_found" });
                        break;
                }
            }
            catch (Exception e)
            {
                Reply(context, 500, new { error = "server_error", error_description = e.Message });
            }
        }

        private object Discovery() => new Dictionary<string, object>
        {
            ["issuer"] = Authority,
            ["jwks_uri"] = Authority + "/.well-known/jwks",
            ["token_endpoint"] = Authority + "/connect/token",
            ["userinfo_endpoint"] = Authority + "/connect/userinfo",
            ["device_authorization_endpoint"] = Authority + "/connect/deviceauthorization",
            ["id_token_signing_alg_values_supported"] = new[] { SecurityAlgorithms.RsaSha256 },
            ["grant_types_supported"] = new[] { "client_credentials", "password", "urn:ietf:params:oauth:grant-type:device_code",
                "urn:mps:oauth:grant-type:external-login-authentication", "urn:mps:oauth:grant-type:secure-asset-token" }
        };

        private object Jwk()
        {
            var parameters = _key.Rsa.ExportParameters(false);
            return new { kty = "RSA", use = "sig", alg = SecurityAlgorithms.RsaSha256, kid = _key.KeyId,
                n = Base64UrlEncoder.Encode(parameters.Modulus), e = Base64UrlEncoder.Encode(parameters.Exponent) };
        }

        private void Token(HttpListenerContext context, NameValueCollection form)
        {
            var clientId = Client(context, form);
            if (clientId == null)
            {
                Reply(context, 400, new { error = "invalid_client" });
                return;
            }

            if (!Guid.TryParse(context.Request.QueryString["customer-id"], out var customerId))
            {
                Reply(context, 400, new { error = "invalid_request", error_description = "customer-id is missing" });
                return;
            }

            IdentityUser user = null;
            string subject = null;
            string error = "invalid_grant";
            switch (form["grant_type"])
            {
                case "client_credentials":
                    subject = clientId;
                    break;
                case "password":
                    user = FindUser(u => u.UserName == form["username"] && u.Password == form["password"]);
                    break;
                case "urn:mps:oauth:grant-type:secure-asset-token":
                    subject = form["urn:mps:claim:secure-asset-id"];
                    break;
                case "urn:mps:oauth:grant-type:external-login-authentication":
                    user = ExternalLogin(form[ProviderParameter], form[ProviderIdParameter] ?? string.Empty);
                    if (user != null && user.IsGuest && form["AccessPolicy"] == "deny-guests")
                        (user, error) = (null, "access_denied");
                    else if (user != null && form[ProviderParameter] == "managed-print-solutions:pin-code" && user.PinCodeExpired)
                        (user, error) = (null, "expired_pin_code");
                    break;
                case "urn:ietf:params:oauth:grant-type:device_code":
                    (user, error) = DeviceCode(form["device_code"]);
                    break;
                default:
                    error = "unsupported_grant_type";
                    break;
            }

            if (user == null && subject == null)
            {
                Reply(context, 400, new { error });
                return;
            }

            if (user != null && form[CardHashParameter] != null)
            {
                lock (_users)
                    user.CardHashes.Add(form[CardHashParameter]);
            }

            var claims = new List<Claim> { new Claim("sub", user?.Subject ?? subject), new Claim("client_id", clientId), new Claim(CustomerIdClaim, customerId.ToString()) };
            var scope = form["scope"] ?? string.Empty;
            var response = new Dictionary<string, object>
            {
                ["access_token"] = CreateToken(claims, "imfp"),
                ["token_type"] = "Bearer",
                ["expires_in"] = (int)TokenLifetime.TotalSeconds
            };
            if (user != null && scope.Split(' ').Contains("openid"))
                response["id_token"] = CreateToken(UserClaims(user).Concat(claims.Skip(1)), clientId);
            Reply(context, 200, response);
        }

        private IdentityUser ExternalLogin(string provider, string key)
        {
            switch (provider)
            {
                case "managed-print-solutions:raw:card":
                    var card = Encoding.UTF8.GetString(Convert.FromBase64String(key));
                    return FindUser(u => u.CardId == card || u.CardHashes.Contains(Hash(card)));
                case "managed-print-solutions:card":
                    return FindUser(u => (u.CardId != null && Hash(u.CardId) == key) || u.CardHashes.Contains(key));
                case "managed-print-solutions:pin":
                    return FindUser(u => u.UserName != null && u.Pin != null && Hash(u.UserName + ":" + u.Pin) == key);
                case "managed-print-solutions:email-pin":
                    return FindUser(u => u.Email != null && u.Pin != null && Hash(u.Email.ToLowerInvariant() + ":" + u.Pin) == key);
                case "managed-print-solutions:pin-code":
                    return FindUser(u => u.PinCode != null && Hash(u.PinCode.ToLowerInvariant()) == key);
                default:
                    return null;
            }
        }

        private (IdentityUser, string) DeviceCode(string deviceCode)
        {
            if (deviceCode == null || !_deviceAuthorizations.TryGetValue(deviceCode, out var authorization))
                return (null, "invalid_grant");
            if (authorization.Declined)
                return (null, "access_denied");
            if (authorization.User == null)
                return (null, "authorization_pending");
            _deviceAuthorizations.TryRemove(deviceCode, out _);
            return (authorization.User, null);
        }

        private void DeviceAuthorize(HttpListenerContext context, NameValueCollection form)
        {
            if (Client(context, form) == null)
            {
                Reply(context, 400, new { error = "invalid_client" });
                return;
            }

            // This stub never enforces the advertised 300-second expiry or the 5-second polling
            // interval. A device code stays pending until CompleteDeviceAuthorization settles it,
            // and fast polling never gets slow_down. Under RFC 8628 the server answers
            // expired_token once the code expires and slow_down when the client polls too often.
            var authorization = new DeviceAuthorization { UserCode = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant(), Forwarded = form["forwarded"] };
            var deviceCode = Guid.NewGuid().ToString("N");
            _deviceAuthorizations[deviceCode] = authorization;
            Reply(context, 200, new
            {
                device_code = deviceCode,
                user_code = authorization.UserCode,
                verification_uri = Authority + "/device",
                verification_uri_complete = Authority + "/device?userCode=" + authorization.UserCode,
                expires_in = 300,
                interval = 5
            });
        }

        private void UserInfo(HttpListenerContext context)
        {
            var header = context.Request.Headers["Authorization"] ?? string.Empty;
            try
            {
                var principal = new JwtSecurityTokenHandler { MapInboundClaims = false }.ValidateToken(header.Replace("Bearer ", string.Empty),
                    new TokenValidationParameters { ValidIssuer = Authority, ValidateAudience = false, IssuerSigningKey = _key }, out _);
                var user = FindUser(u => u.Subject == principal.FindFirst("sub").Value);
                if (user == null)
                    throw new SecurityTokenException("unknown subject");
                Reply(context, 200, UserClaims(user).ToDictionary(c => c.Type, c => c.Value));
            }
            catch (Exception e) when (e is ArgumentException || e is SecurityTokenException)
            {
                context.Response.AddHeader("WWW-Authenticate", "Bearer error=\"invalid_token\"");
                Reply(context, 401, new { error = "invalid_token" });
            }
        }

        private static IEnumerable<Claim> UserClaims(IdentityUser user)
        {
            var values = new Dictionary<string, string>
            {
                ["sub"] = user.Subject,
                ["name"] = user.Name,
                ["preferred_username"] = user.UserName,
                ["email"] = user.Email,
                ["urn:mps:claim:network-id"] = user.UserName,
                ["urn:mps:claim:home-directory"] = user.HomeDirectory
            };
            return values.Where(v => v.Value != null).Select(v => new Claim(v.Key, v.Value));
        }

        private string CreateToken(IEnumerable<Claim> claims, string audience)
        {
            var now = DateTime.UtcNow;
            var expires = now + TokenLifetime;
            var notBefore = TokenLifetime < TimeSpan.Zero ? expires - TimeSpan.FromMinutes(1) : now;
            var handler = new JwtSecurityTokenHandler();
            handler.OutboundClaimTypeMap.Clear();
            return handler.CreateEncodedJwt(Authority, audience, new ClaimsIdentity(claims), notBefore, expires, notBefore,
                new SigningCredentials(_key, SecurityAlgorithms.RsaSha256));
        }

        /// <summary>
        /// The client id when the client's credentials (form or Basic header) are right; else null.
        /// </summary>
        private string Client(HttpListenerContext context, NameValueCollection form)
        {
            var clientId = form["client_id"];
            var clientSecret = form["client_secret"];
            var header = context.Request.Headers["Authorization"];
            if (header != null && header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6))).Split(new[] { ':' }, 2);
                clientId = Uri.UnescapeDataString(pair[0]);
                clientSecret = pair.Length > 1 ? Uri.UnescapeDataString(pair[1]) : null;
            }

            return clientId != null && _clients.TryGetValue(clientId, out var secret) && secret == clientSecret ? clientId : null;
        }

        private IdentityUser FindUser(Func<IdentityUser, bool> match)
        {
            lock (_users)
                return _users.FirstOrDefault(match);
        }

        private static string Hash(string text)
        {
            using (var sha = SHA256.Create())
                return string.Concat(sha.ComputeHash(Encoding.UTF8.GetBytes(text)).Select(b => b.ToString("x2")));
        }

        private static void Reply(HttpListenerContext context, int status, object body)
        {
            var bytes = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(body));
            context.Response.StatusCode = status;
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        private class DeviceAuthorization
        {
            public string UserCode { get; set; }

            public string Forwarded { get; set; }

            public IdentityUser User { get; set; }

            public bool Declined { get; set; }
        }
    }
}
