// Stand-in for the cloud services that the client libraries call: one HTTP server on this machine that serves the
// event sink, feature flags, sentry, secure-release settings and secure printers under their own path segments,
// keeps what the clients post and answers from it, with the error bodies the clients read.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Evritro.Exceptions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CloudServices
{
    public sealed class CloudServicesServer : IDisposable
    {
        private readonly HttpListener _listener = new HttpListener();
        private readonly Dictionary<string, Func<CloudRequest, CloudResponse>> _services;

        public CloudServicesServer(string address)
        {
            Address = address.TrimEnd('/') + "/";
            _services = new Dictionary<string, Func<CloudRequest, CloudResponse>>(StringComparer.OrdinalIgnoreCase)
            {
                ["event-sink"] = EventSink.Handle,
                ["feature-flags"] = FeatureFlags.Handle,
                ["sentry"] = Sentries.Handle,
                ["SecureReleaseSettingsService"] = SecureReleaseSettings.Handle,
                ["SecurePrinterService"] = SecurePrinters.Handle,
            };
        }

        public string Address { get; }

        public EventSinkService EventSink { get; } = new EventSinkService();

        public FeatureFlagsService FeatureFlags { get; } = new FeatureFlagsService();

        public SentryService Sentries { get; } = new SentryService();

        public SecureReleaseSettingsStore SecureReleaseSettings { get; } = new SecureReleaseSettingsStore();

        public SecurePrintersStore SecurePrinters { get; } = new SecurePrintersStore();

        public void Start()
        {
            _listener.Prefixes.Add(Address);
            _listener.Start();
            Task.Run(ListenAsync);
        }

        public void Dispose()
        {
            _listener.Close();
        }

        private async Task ListenAsync()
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

                _ = Task.Run(() => Answer(context));
            }
        }

        private void Answer(HttpListenerContext context)
        {
            CloudResponse response;
            try
            {
                var request = new CloudRequest(context.Request, new Uri(Address).AbsolutePath);
                response = request.Segments.Length > 0 && _services.TryGetValue(request.Segments[0], out var service)
                    ? service(request.Skip(1)) : null;
                response = response ?? CloudResponse.Error(new Error("CloudServices", "RouteNotFound", HttpStatusCode.NotFound,
                    "The resource was not found.", $"{request.Method} {context.Request.Url.AbsolutePath} is not served."));
            }
            catch (JsonException ex)
            {
                response = CloudResponse.Error(new Error("CloudServices", "InvalidBody", HttpStatusCode.BadRequest,
                    "The request is invalid.", ex.Message));
            }
            catch (Exception ex)
            {
                response = CloudResponse.Error(new Error("CloudServices", "UnhandledException", HttpStatusCode.InternalServerError,
                    "The operation failed.", ex.ToString()));
            }

            using (var output = context.Response)
            {
                // One request per connection: a kept-alive connection that the listener drops fails the client's next call.
                output.KeepAlive = false;
                output.StatusCode = (int)response.Status;
                if (response.Location != null)
                    output.RedirectLocation = response.Location;
                if (response.Body == null)
                    return;
                output.ContentType = response.ContentType;
                output.OutputStream.Write(response.Body, 0, response.Body.Length);
            }
        }
    }

    /// <summary>
    /// A request as a service sees it: its path segments below the service, the query and the body.
    /// </summary>
    public sealed class CloudRequest
    {
        private CloudRequest(string method, string[] segments, NameValueCollection query, string body, string baseUrl)
        {
            Method = method;
            Segments = segments;
            Query = query;
            Body = body;
            BaseUrl = baseUrl;
        }

        internal CloudRequest(HttpListenerRequest request, string basePath)
        {
            Method = request.HttpMethod;
            var path = request.Url.AbsolutePath.Substring(Math.Min(basePath.Length, request.Url.AbsolutePath.Length));
            Segments = path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(Uri.UnescapeDataString).ToArray();
            Query = HttpUtility.ParseQueryString(request.Url.Query);
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                Body = reader.ReadToEnd();
            BaseUrl = request.Url.GetLeftPart(UriPartial.Authority) + basePath;
        }

        public string Method { get; }

        public string[] Segments { get; }

        public NameValueCollection Query { get; }

        public string Body { get; }

        /// <summary>The address of the service the request was sent to, ending with '/'.</summary>
        public string BaseUrl { get; }

        /// <summary>The body as JSON; null when there is none.</summary>
        public JToken Json => string.IsNullOrWhiteSpace(Body) ? null : JToken.Parse(Body);

        public bool Is(string method, params string[] segments)
        {
            return Method == method && Segments.Length == segments.Length
                && segments.Select((segment, index) => segment == "*" || segment == Segments[index]).All(match => match);
        }

        internal CloudRequest Skip(int count)
        {
            return new CloudRequest(Method, Segments.Skip(count).ToArray(), Query, Body,
                BaseUrl + string.Concat(Segments.Take(count).Select(segment => segment + "/")));
        }
    }

    public sealed class CloudResponse
    {
        public HttpStatusCode Status { get; set; } = HttpStatusCode.OK;

        public byte[] Body { get; set; }

        public string ContentType { get; set; } = "application/json";

        public string Location { get; set; }

        public static CloudResponse Json(object value, HttpStatusCode status = HttpStatusCode.OK)
        {
            return new CloudResponse { Status = status, Body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(value)) };
        }

        public static CloudResponse Text(string value)
        {
            return new CloudResponse { Body = Encoding.UTF8.GetBytes(value), ContentType = "text/plain" };
        }

        public static CloudResponse Empty(HttpStatusCode status = HttpStatusCode.OK)
        {
            return new CloudResponse { Status = status };
        }

        /// <summary>The error body the service clients read (ErrorContext, ErrorCode, Status, messages).</summary>
        public static CloudResponse Error(Error error, string developerMessage = null)
        {
            var status = error.HttpStatusCode ?? HttpStatusCode.InternalServerError;
            return Json(new
            {
                error.ErrorContext, error.ErrorCode, Status = (int)status, error.UserMessage, error.AdminMessage,
                DeveloperMessage = developerMessage ?? error.AdminMessage, error.Parameters
            }, status);
        }
    }
}
