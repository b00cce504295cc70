/*
 * Logs each HTTP exchange that passes through the handler pipeline as two text messages, one for
 * the request and one for the response, in a raw HTTP-like layout. SendAsync tags both messages
 * with the same new GUID. It starts a stopwatch before the request is logged, so the reported
 * duration covers request logging plus the inner handler's work. LogRequest and LogResponse build
 * their text through the Serialize overloads, which write a status line, the headers with
 * credentials and cookies masked, and the body. The text then goes to the overridable LogMessage,
 * which by default passes it to the logger delegate.
 */
namespace Evritro.IdentityModel.Client
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Net.Http;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;

    public class LoggingHandler : DelegatingHandler
    {
        private readonly Action<string> _logger;
        /// <summary>
        /// Headers written as one line per value rather than joined. Cookie and Set-Cookie are also
        /// in the sensitive set, which is checked first, so only X-Powered-By is actually affected.
        /// </summary>
        private static readonly HashSet<string> SingleValueHeaderFields = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Cookie",
            "Set-Cookie",
            "X-Powered-By"
        };

        /// <summary>
        /// Headers whose values are joined with a single space, because User-Agent product tokens
        /// are space-separated. Other multi-valued headers are joined with a comma and space.
        /// </summary>
        private static readonly HashSet<string> SpaceSeparatedValueHeaderFields = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "User-Agent"
        };

        /// <summary>
        /// Headers whose values are replaced with *** so credentials and cookies do not reach the
        /// log. Matching ignores case.
        /// </summary>
        private static readonly HashSet<string> SensitiveHeaderFields = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "Authorization",
            "Proxy-Authorization",
            "Cookie",
            "Set-Cookie"
        };

        public LoggingHandler()
        {
        }

        /// <summary>
        /// The logger receives every serialized request and response message. A null logger is
        /// rejected at once.
        /// </summary>
        public LoggingHandler(Action<string> logger)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        public LoggingHandler(Action<string> logger, HttpMessageHandler innerHandler) : base(innerHandler)
        {
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var invocationId = Guid.NewGuid().ToString();
            var stopWatch = new Stopwatch();
            stopWatch.Start();
            await LogRequest(request, invocationId);
            // If the inner handler throws, the exception propagates and no response message is
            // logged.
            var response = await base.SendAsync(request, cancellationToken);
            await LogResponse(response, invocationId, stopWatch);
            return response;
        }

        protected async Task LogRequest(HttpRequestMessage request, string invocationId)
        {
            var message = new StringBuilder(capacity: 2048);
            message.AppendFormat("Request: InvocationId " + invocationId + "\r\n");
            await Serialize(message, request, true);
            LogMessage(message.ToString());
        }

        protected async Task LogResponse(HttpResponseMessage response, string invocationId, Stopwatch stopWatch)
        {
            var message = new StringBuilder(capacity: 2048);
            message.AppendFormat($"Response: InvocationId {invocationId}, Duration {stopWatch.Elapsed}\r\n");
            await Serialize(message, response, true);
            LogMessage(message.ToString());
        }

        /// <summary>
        /// Override this to redirect output. The default calls the delegate given to the
        /// constructor.
        /// </summary>
        protected virtual void LogMessage(string message)
        {
            _logger(message);
        }

        private static void SerializeStatusLine(StringBuilder message, HttpRequestMessage httpRequest)
        {
            message.Append(httpRequest.Method + " ");

            // Only the path and query are written; the authority goes on the Host line below. A
            // version 2.0 POST to /token?x=1 gives POST /token?x=1 HTTP/2.0.
            message.Append((httpRequest.RequestUri != null ? httpRequest.RequestUri.PathAndQuery : "<null>") + " ");

            message.Append("HTTP/" + (httpRequest.Version != null ? httpRequest.Version.ToString(2) : "1.1") + "\r\n");

            // Host is taken from the URI authority only when no explicit Host header is set, so it
            // is not written twice.
            if (httpRequest.RequestUri != null && httpRequest.Headers.Host == null)
            {
                message.Append("Host: " + httpRequest.RequestUri.Authority + "\r\n");
            }
        }

        private static void SerializeStatusLine(StringBuilder message, HttpResponseMessage httpResponse)
        {
            message.Append("HTTP/" + (httpResponse.Version != null ? httpResponse.Version.ToString(2) : "1.1") + " ");

            // Writes the numeric code, for example 404 for NotFound, followed by the server's
            // reason phrase.
            message.Append(((int)httpResponse.StatusCode).ToString() + " ");

            message.Append(httpResponse.ReasonPhrase + "\r\n");
        }

        private static void SerializeHeaderFields(StringBuilder message, System.Net.Http.Headers.HttpHeaders headers)
        {
            if (headers == null)
            {
                return;
            }

            foreach (var kvp in headers)
            {
                // Masking is checked before the other sets, so Cookie and Set-Cookie stay hidden
                // even though they are also single-value headers.
                if (SensitiveHeaderFields.Contains(kvp.Key))
                {
                    message.Append(kvp.Key + ": ***\r\n");
                    continue;
                }

                if (SingleValueHeaderFields.Contains(kvp.Key))
                {
                    foreach (var value in kvp.Value)
                    {
                        message.Append(kvp.Key + ": " + value + "\r\n");
                    }

                    continue;
                }

                if (SpaceSeparatedValueHeaderFields.Contains(kvp.Key))
                {
                    message.Append(kvp.Key + ": " + string.Join(" ", kvp.Value) + "\r\n");
                    continue;
                }

                // By default all values go on one line, separated by a comma and space. For
                // example, Accept values a and b give Accept: a, b.
                message.Append(kvp.Key + ": " + string.Join(", ", kvp.Value) + "\r\n");
            }
        }

        private static async Task<string> GetContent(HttpContent content)
        {
            // A missing body yields null, which StringBuilder.Append ignores.
            if (content == null)
            {
                return null;
            }

            return await content.ReadAsStringAsync();
        }

        private static async Task Serialize(StringBuilder message, HttpRequestMessage request, bool logContents)
        {
            SerializeStatusLine(message, request);

            SerializeHeaderFields(message, request.Headers);

            // Without content, no blank separator line is written, so the message ends after the
            // headers.
            if (!logContents || request.Content == null)
            {
                return;
            }

            // Content headers such as Content-Type belong to the content object rather than the
            // request headers, so they are written separately before the blank line and the body.
            SerializeHeaderFields(message, request.Content.Headers);
            message.Append("\r\n");
            message.Append(await GetContent(request.Content));
        }

        private static async Task Serialize(StringBuilder message, HttpResponseMessage response, bool logContents)
        {
            SerializeStatusLine(message, response);

            SerializeHeaderFields(message, response.Headers);

            if (!logContents || response.Content == null)
            {
                return;
            }

            SerializeHeaderFields(message, response.Content.Headers);
            message.Append("\r\n");
            message.Append(await GetContent(response.Content));
        }
    }
}
