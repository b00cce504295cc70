/*
 * Unpacks a firmware-update response into its Location header URI and, when the body is wanted,
 * its content stream. A null response yields a null URI and Stream.Null; a failure while reading
 * disposes the response and rethrows.
 */
using Flurl.Http;
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace Evritro.Sentry.Proxy
{
    internal static class HttpResponseMessageExtensions
    {
        public static async Task<Tuple<Uri, Stream>> ReceiveFirmwareAsync(this Task<IFlurlResponse> response,
            bool? downloadLinkOnly = false)
        {
            var resp = await response.ConfigureAwait(false);

            if (resp == null)
                return new Tuple<Uri, Stream>(null, Stream.Null);

            try
            {
                // A null downloadLinkOnly is treated like false, so only an explicit true skips
                // reading the body.
                if (resp.ResponseMessage.StatusCode == HttpStatusCode.NoContent || downloadLinkOnly == true)
                {
                    return new Tuple<Uri, Stream>(resp.ResponseMessage.Headers.Location, Stream.Null);
                }

                var uri = resp.ResponseMessage.Headers.Location;
                var body = await resp.ResponseMessage.Content.ReadAsStreamAsync().ConfigureAwait(false);

                return new Tuple<Uri, Stream>(uri, body);
            }
            catch
            {
                resp.Dispose();
                throw;
            }
        }
    }
}
