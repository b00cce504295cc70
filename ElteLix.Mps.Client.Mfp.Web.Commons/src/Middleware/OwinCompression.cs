/*
 * Gzips response bodies on the way out. The rest of the pipeline produces the response first.
 * Then, when the client accepts gzip and the body qualifies, the body is read whole, replaced with
 * a compressed copy, and the old content headers are carried over. Small or already-encoded bodies
 * pass through unchanged.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;

namespace ElteLix.Mps.Client.Mfp.Web.Commons.Middleware
{
    /// <summary>
    /// Gzips the content of a response when the request's Accept-Encoding allows gzip and the content
    /// is not encoded already.
    /// </summary>
    public class OwinCompression : DelegatingHandler
    {
        private readonly CompressionSettings _settings;

        public OwinCompression(CompressionSettings settings)
        {
            _settings = settings;
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var response = await base.SendAsync(request, cancellationToken);
            var content = response.Content;
            // Content with no known length is compressed, because a null ContentLength makes the
            // comparison false. A 500-byte body against the default 1024 is returned as is.
            if (content == null || content.Headers.ContentEncoding.Any() || !AcceptsGzip(request) ||
                content.Headers.ContentLength < _settings.MinimumContentLength)
                return response;

            var body = await content.ReadAsByteArrayAsync();
            using (var compressed = new MemoryStream())
            {
                // The gzip stream must be closed before ToArray so its final block is flushed;
                // leaveOpen keeps the memory stream readable for that.
                using (var gzip = new GZipStream(compressed, CompressionMode.Compress, true))
                    gzip.Write(body, 0, body.Length);

                response.Content = new ByteArrayContent(compressed.ToArray());
            }
            // Content-Length is skipped because the new content computes it from the compressed
            // bytes.
            foreach (var header in content.Headers.Where(h => !h.Key.Equals("Content-Length", StringComparison.OrdinalIgnoreCase)))
                response.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
            response.Content.Headers.ContentEncoding.Add("gzip");
            response.Headers.Vary.Add("Accept-Encoding");
            content.Dispose();
            return response;
        }

        private static bool AcceptsGzip(HttpRequestMessage request)
        {
            // A quality of 0 means the client refuses that coding, so it does not count.
            return request.Headers.AcceptEncoding.Any(encoding =>
                (encoding.Value.Equals("gzip", StringComparison.OrdinalIgnoreCase) || encoding.Value == "*") &&
                (encoding.Quality == null || encoding.Quality > 0));
        }
    }
}
