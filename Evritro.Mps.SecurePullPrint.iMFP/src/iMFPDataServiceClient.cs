/*
 * Each public method maps one service operation to an HTTP method and a relative path, then goes
 * through SendAsync, which deserializes the reply, or SendRawAsync, which returns it as a string.
 * SendRawAsync does all the work: it resolves the path against BaseUri, attaches the bearer token,
 * serializes any body with SerializerSettings, traces, sends through the base HttpClient and
 * returns the body of a 2xx reply. The calling method's name travels through CallerMemberName into
 * trace entries and error messages. No state is kept between calls except BaseUri and the shared
 * settings.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Evritro.Mps.Secure.Printer.Provisioning.ClientModels;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using Microsoft.Rest;
using Microsoft.Rest.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace Evritro.Mps.SecurePullPrint.iMFP
{
    /// <summary>
    /// HTTP client of the iMFP data service at BaseUri, with JSON bodies in camel case. A status
    /// outside 2xx throws an HttpOperationException that carries the response body. Calls are
    /// traced through ServiceClientTracing when tracing is on.
    /// </summary>
    public class iMFPDataServiceClient : ServiceClient<iMFPDataServiceClient>, IiMFPDataServiceClient
    {
        /// <summary>
        /// Used both to write request bodies and to read replies; null properties are left out, so
        /// a ReleaseAllJobsRequest goes out as assetId and isDownload only, in camel case.
        /// </summary>
        private static readonly JsonSerializerSettings SerializerSettings = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver(),
            NullValueHandling = NullValueHandling.Ignore
        };

        /// <summary>
        /// Handlers go to the ServiceClient base; a null baseUri fails here, while later changes
        /// through the setter apply to the next call because SendRawAsync reads BaseUri each time.
        /// </summary>
        public iMFPDataServiceClient(Uri baseUri, params DelegatingHandler[] handlers) : base(handlers)
        {
            BaseUri = baseUri ?? throw new ArgumentNullException(nameof(baseUri));
        }

        public Uri BaseUri { get; set; }

        public Task<PagedQueryResponse<Job>> GetJobsAsync(string token, Guid assetId, int? offset = null, int? limit = null, CancellationToken cancellationToken = default)
        {
            // offset and limit are appended only when given: offset 20 and limit 10 yield
            // api/jobs?assetId=<id>&offset=20&limit=10, and neither yields just the assetId.
            var query = $"api/jobs?assetId={assetId}";
            if (offset.HasValue)
                query += $"&offset={offset.Value}";
            if (limit.HasValue)
                query += $"&limit={limit.Value}";
            return SendAsync<PagedQueryResponse<Job>>(HttpMethod.Get, token, query, null, cancellationToken);
        }

        /// <summary>
        /// A 2xx reply with a blank body makes SendAsync return null here rather than throw.
        /// </summary>
        public Task<Job> GetJobByIdAsync(string token, Guid jobId, CancellationToken cancellationToken = default) =>
            SendAsync<Job>(HttpMethod.Get, token, $"api/jobs/{jobId}", null, cancellationToken);

        /// <summary>
        /// The reply body, read as a string, is dropped; callers see only completion or an
        /// exception.
        /// </summary>
        public Task DeleteJobByIdAsync(string token, Guid jobId, CancellationToken cancellationToken = default) =>
            SendRawAsync(HttpMethod.Delete, token, $"api/jobs/{jobId}", null, cancellationToken);

        /// <summary>
        /// Deleting several jobs is a POST with the id list in the body, not an HTTP DELETE.
        /// </summary>
        public Task<JobDelete> DeleteJobsAsync(string token, DeleteJobsRequest request, CancellationToken cancellationToken = default) =>
            SendAsync<JobDelete>(HttpMethod.Post, token, "api/jobs/delete", request, cancellationToken);

        public Task<JobRelease> ReleaseJobsAsync(string token, ReleaseJobsRequest request, CancellationToken cancellationToken = default) =>
            SendAsync<JobRelease>(HttpMethod.Post, token, "api/jobs/release", request, cancellationToken);

        public Task<JobRelease> ReleaseAllJobsAsync(string token, ReleaseAllJobsRequest request, CancellationToken cancellationToken = default) =>
            SendAsync<JobRelease>(HttpMethod.Post, token, "api/jobs/release-all", request, cancellationToken);

        public Task<SecureJobReleaseStatus> ReleaseJobsStatusAsync(string token, Guid jobReleaseId, CancellationToken cancellationToken = default) =>
            SendAsync<SecureJobReleaseStatus>(HttpMethod.Get, token, $"api/jobs/release/{jobReleaseId}", null, cancellationToken);

        public Task CreateCopyTransactionAsync(string token, CopyTransaction transaction, CancellationToken cancellationToken = default) =>
            SendRawAsync(HttpMethod.Post, token, "api/transactions/copy", transaction, cancellationToken);

        public Task CreateFaxTransactionAsync(string token, FaxTransaction transaction, CancellationToken cancellationToken = default) =>
            SendRawAsync(HttpMethod.Post, token, "api/transactions/fax", transaction, cancellationToken);

        public Task CreateScanTransactionAsync(string token, ScanTransaction transaction, CancellationToken cancellationToken = default) =>
            SendRawAsync(HttpMethod.Post, token, "api/transactions/scan", transaction, cancellationToken);

        /// <summary>
        /// InvariantCulture keeps the decimal point, so 1.5 is sent as 1.5 even where the current
        /// culture writes 1,5; the reply is returned raw, not deserialized.
        /// </summary>
        public Task<string> GetJobCostPresentationAsync(string token, double cost, CancellationToken cancellationToken = default) =>
            SendRawAsync(HttpMethod.Get, token, "api/cost-presentation?cost=" + cost.ToString(CultureInfo.InvariantCulture), null, cancellationToken);

        public Task SecurePrinterProvisioningInstalledResponseAsync(string token, InstallResponse response, CancellationToken cancellationToken = default) =>
            SendRawAsync(HttpMethod.Post, token, "api/secure-printer-provisioning/installed", response, cancellationToken);

        public Task SecurePrinterProvisioningPingResponseAsync(string token, PingResponse response, CancellationToken cancellationToken = default) =>
            SendRawAsync(HttpMethod.Post, token, "api/secure-printer-provisioning/ping", response, cancellationToken);

        public Task SecurePrinterProvisioningUninstalledResponseAsync(string token, UninstallResponse response, CancellationToken cancellationToken = default) =>
            SendRawAsync(HttpMethod.Post, token, "api/secure-printer-provisioning/uninstalled", response, cancellationToken);

        public Task SecurePrinterProvisioningValidatedInstallResponseAsync(string token, ValidatedInstallResponse response, CancellationToken cancellationToken = default) =>
            SendRawAsync(HttpMethod.Post, token, "api/secure-printer-provisioning/validated-install", response, cancellationToken);

        public Task SecurePrinterProvisioningResponseAsync<T>(string token, string callbackUriFragment, T response, CancellationToken cancellationToken = default)
        {
            if (string.IsNullOrEmpty(callbackUriFragment))
                throw new ArgumentNullException(nameof(callbackUriFragment));
            // The fragment may be absolute, in which case it is posted to unchanged; otherwise it
            // is resolved against BaseUri like every other path.
            return SendRawAsync(HttpMethod.Post, token, callbackUriFragment, response, cancellationToken);
        }

        /// <summary>
        /// The workflow id is escaped into one path segment; a null id becomes empty, giving a path
        /// with two slashes in a row.
        /// </summary>
        public Task SecurePrinterProvisioningExecutionProgressAsync(string token, string workflowId, ExecutionProgress progress, CancellationToken cancellationToken = default) =>
            SendRawAsync(HttpMethod.Post, token, $"api/secure-printer-provisioning/{Uri.EscapeDataString(workflowId ?? string.Empty)}/progress", progress, cancellationToken);

        /// <summary>
        /// A null manufacturer is sent as an empty manufacturer= value.
        /// </summary>
        public Task<PrinterCredentialsResponse> GetCredentialsAsync(string token, Guid assetId, string manufacturer, CancellationToken cancellationToken = default) =>
            SendAsync<PrinterCredentialsResponse>(HttpMethod.Get, token, $"api/printers/{assetId}/credentials?manufacturer={Uri.EscapeDataString(manufacturer ?? string.Empty)}", null, cancellationToken);

        /// <summary>
        /// Posts with no body, so the request carries no Content at all.
        /// </summary>
        public Task SetPreferredCredentialAsync(string token, Guid assetId, string credentialId, CancellationToken cancellationToken = default) =>
            SendRawAsync(HttpMethod.Post, token, $"api/printers/{assetId}/credentials/{Uri.EscapeDataString(credentialId ?? string.Empty)}/preferred", null, cancellationToken);

        public Task<Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, int>>>>> GetCopyCountAsync(string token, CancellationToken cancellationToken = default) =>
            SendAsync<Dictionary<string, Dictionary<string, Dictionary<string, Dictionary<string, int>>>>>(HttpMethod.Get, token, "api/users/me/copy-count", null, cancellationToken);

        public Task UploadScannedDataAsync<T>(string token, Guid assetId, T scannedData, CancellationToken cancellationToken = default) =>
            SendRawAsync(HttpMethod.Post, token, $"api/scanned-data?assetId={assetId}", scannedData, cancellationToken);

        /// <summary>
        /// A blank reply body gives default(T), null for reference types, instead of a JSON error.
        /// operation is passed on explicitly; otherwise SendRawAsync would record SendAsync as the
        /// caller's name.
        /// </summary>
        private async Task<T> SendAsync<T>(HttpMethod method, string token, string relativeUri, object body, CancellationToken cancellationToken, [CallerMemberName] string operation = null)
        {
            var content = await SendRawAsync(method, token, relativeUri, body, cancellationToken, operation).ConfigureAwait(false);
            return string.IsNullOrWhiteSpace(content) ? default : SafeJsonConvert.DeserializeObject<T>(content, SerializerSettings);
        }

        private async Task<string> SendRawAsync(HttpMethod method, string token, string relativeUri, object body, CancellationToken cancellationToken, [CallerMemberName] string operation = null)
        {
            // A relative path is joined with exactly one slash because Uri resolution replaces the
            // last segment of a base without a trailing slash and drops the base path for a path
            // starting with a slash: with a base path of /svc and api/jobs, a plain join would
            // give /api/jobs, while this gives /svc/api/jobs.
            var uri = Uri.IsWellFormedUriString(relativeUri, UriKind.Absolute)
                ? new Uri(relativeUri)
                : new Uri(new Uri(BaseUri.AbsoluteUri.TrimEnd('/') + "/"), relativeUri.TrimStart('/'));
            var request = new HttpRequestMessage(method, uri);
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
            string requestContent = null;
            if (body != null)
            {
                // The serialized text is kept so a failure exception can show the request body as
                // it was sent.
                requestContent = SafeJsonConvert.SerializeObject(body, SerializerSettings);
                request.Content = new StringContent(requestContent, Encoding.UTF8, "application/json");
            }

            // invocationId stays null when tracing is off, and every later tracing step, the catch
            // filter included, keys on that.
            string invocationId = null;
            if (ServiceClientTracing.IsEnabled)
            {
                invocationId = ServiceClientTracing.NextInvocationId.ToString(CultureInfo.InvariantCulture);
                ServiceClientTracing.Enter(invocationId, this, operation, new Dictionary<string, object> { { "uri", uri }, { "body", body } });
                ServiceClientTracing.SendRequest(invocationId, request);
            }

            try
            {
                // The token cancels the send; reading the body below does not take it.
                var response = await HttpClient.SendAsync(request, cancellationToken).ConfigureAwait(false);
                if (invocationId != null)
                    ServiceClientTracing.ReceiveResponse(invocationId, response);
                // The body is read before the status check so a failing call can carry it in the
                // exception.
                var responseContent = response.Content == null ? null : await response.Content.ReadAsStringAsync().ConfigureAwait(false);
                if (!response.IsSuccessStatusCode)
                {
                    // Thrown inside the try, so with tracing on it is logged through
                    // ServiceClientTracing.Error, and Exit is never reached.
                    throw new HttpOperationException($"Operation {operation} returned an invalid status code '{response.StatusCode}'")
                    {
                        Request = new HttpRequestMessageWrapper(request, requestContent),
                        Response = new HttpResponseMessageWrapper(response, responseContent),
                        Body = responseContent
                    };
                }

                if (invocationId != null)
                    ServiceClientTracing.Exit(invocationId, responseContent);
                return responseContent;
            }
            catch (Exception e) when (invocationId != null)
            {
                ServiceClientTracing.Error(invocationId, e);
                throw;
            }
        }
    }
}
