/*
 * Typed client for the Sentry service: each public call builds a path relative to the client's
 * base URL, sends it through Flurl and decodes the JSON or stream reply. Every call except
 * HealthCheck runs inside WrapExceptions, which turns any failure into a SentryException. It
 * builds a structured Error from the server's error body when that body has an error code, and
 * from the HTTP status otherwise. Firmware calls return streams that the caller must dispose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;
using Flurl.Http;
using Newtonsoft.Json;
using Evritro.Exceptions;
using Evritro.Sentry.Service.DTO;

namespace Evritro.Sentry.Proxy
{
    public class SentryProxy
    {
        /// <summary>
        /// The client must be non-null and its BaseUrl an absolute URI string, or the Uri
        /// constructor throws. BaseUri is fixed here and is not updated if the client's BaseUrl
        /// changes later.
        /// </summary>
        public SentryProxy(IFlurlClient client)
        {
            Client = client;
            BaseUri = new Uri(client.BaseUrl);
        }

        internal IFlurlClient Client { get; }

        /// <summary>
        /// This is not wrapped in WrapExceptions, so a failed check surfaces as Flurl's own
        /// exception rather than as a SentryException.
        /// </summary>
        public async Task HealthCheck()
        {
            // Note: GetAsync will throw, if the HTTP return code is not a success code:
            await Client.Request("health-check").GetAsync();
            // No return body to interpret
        }

        /// <summary>
        /// Parses the error body into an AppErrorDto and wraps it in an AppErrorException
        /// </summary>
        /// <typeparam name="T">The return type of the expected .NET return type of the Func</typeparam>
        /// <param name="func">A task containing an HTTP response</param>
        /// <returns></returns>
        protected async Task<T> WrapExceptions<T>(Func<Task<T>> func)
        {
            // func is invoked inside the try, so both a failed send and a failed reply are handled
            // by the catches below.
            try
            {
                // The request
                return await func();
            }
            catch (FlurlHttpException ex)
            {
                // FlurlClient's error model

                // Unmarshal the typed error DTO from the error body
                ErrorDto errorDto = null;

                // Any failure here is swallowed, whether the body is empty, is not JSON, or there
                // is no response at all. errorDto then stays null and the status-code path below
                // is taken.
                try
                {
                    errorDto = JsonConvert.DeserializeObject<ErrorDto>(
                        await ex.Call.Response.ResponseMessage.Content.ReadAsStringAsync());
                }
                catch (Exception)
                {
                    // ignored
                }

                // Example: a 404 with an empty or non-JSON body gives error code "NotFound",
                // status 404 and the generic user message. The exception message is taken from the
                // built Error's AdminMessage.
                if (String.IsNullOrWhiteSpace(errorDto?.ErrorCode))
                {
                    // With no response at all, such as on a timeout, the status falls back to 500.
                    var httpStatusCode = ex.Call.Response?.ResponseMessage.StatusCode ?? HttpStatusCode.InternalServerError;

                    var error = BuildError(httpStatusCode.ToString(), httpStatusCode,
                        Evritro.Sentry.Proxy.Errors.GenericErrorUserMessage, "The operation failed due to an unhandled exception.");

                    throw WrapException(error, error.AdminMessage, ex);
                }
                else
                {
                    // A body with an error code is taken as the server's own error: its context,
                    // code, status, messages and parameters are copied into the Error, and its
                    // developer message becomes the exception message.
                    var error = new Error(errorDto.ErrorContext, errorDto.ErrorCode, errorDto.Status,
                        errorDto.UserMessage, errorDto.AdminMessage, errorDto.Parameters);

                    throw WrapException(error, errorDto.DeveloperMessage, ex);
                }
            }
            catch (Exception error)
            {
                // Any other exception is wrapped with no Error and no message. A SentryException
                // thrown by the handler above is not caught again here, because a catch clause
                // never handles what a sibling catch throws.
                throw WrapException(error);
            }
        }

        public Uri BaseUri { get; }

        /// <summary>
        /// Errors built here always carry this proxy's own context, so they can be told apart from
        /// errors copied from a server body.
        /// </summary>
        protected Error BuildError(string errorCode, HttpStatusCode httpStatusCode,
            string userMessage, string adminMessage, object parameters = null)
        {
            return new Error(Errors.Context, errorCode, httpStatusCode, userMessage, adminMessage, parameters);
        }

        protected SentryException WrapException(Exception innerException)
        {
            return new SentryException(innerException: innerException);
        }

        protected SentryException WrapException(Error error, string message, Exception innerException)
        {
            return new SentryException(error, message, innerException);
        }

        /// <summary>
        /// Each sentry call builds its path from the customer id, and the sentry id where needed,
        /// appended to the client's base URL.
        /// </summary>
        public async Task<IEnumerable<SentryWithId>> GetSentriesAsync(Guid customerId)
        {
            return await WrapExceptions(() => Client.Request($"{customerId}/sentries")
                .GetJsonAsync<IEnumerable<SentryWithId>>()
            );
        }

        public async Task<SentryWithId> CreateSentryAsync(Guid customerId, Service.DTO.Sentry sentry)
        {
            return await WrapExceptions(() => Client.Request($"{customerId}/sentries")
                .PostJsonAsync(sentry)
                .ReceiveJson<SentryWithId>()
            );
        }

        public async Task<SentryWithId> GetSentryAsync(Guid customerId, Guid sentryId)
        {
            return await WrapExceptions(() => Client.Request($"{customerId}/sentries/{sentryId}")
                .GetJsonAsync<SentryWithId>()
            );
        }

        public async Task<SentryWithId> UpdateSentryAsync(Guid customerId, Guid sentryId, Service.DTO.Sentry sentry)
        {
            return await WrapExceptions(() => Client.Request($"{customerId}/sentries/{sentryId}")
                .PutJsonAsync(sentry)
                .ReceiveJson<SentryWithId>()
            );
        }

        /// <summary>
        /// This takes any object rather than a Sentry, so the PATCH body can carry only the fields
        /// to change.
        /// </summary>
        public async Task<SentryWithId> PatchSentryAsync(Guid customerId, Guid sentryId, object sentry)
        {
            return await WrapExceptions(() => Client.Request($"{customerId}/sentries/{sentryId}")
                .PatchJsonAsync(sentry)
                .ReceiveJson<SentryWithId>()
            );
        }

        /// <summary>
        /// The sentry's reported details are posted to its status path, and the reply is decoded
        /// into the upgrade flag, firmware version and download link.
        /// </summary>
        public async Task<SentryStatusResponse> UpdateSentryStatusAsync(Guid customerId, Guid sentryId, SentryStatusUpdate update)
        {
            return await WrapExceptions(() => Client.Request($"{customerId}/sentries/{sentryId}/status")
                .PostJsonAsync(update)
                .ReceiveJson<SentryStatusResponse>()
            );
        }

        public async Task<SentryWithId> DeleteSentryAsync(Guid customerId, Guid sentryId)
        {
            return await WrapExceptions(() => Client.Request($"{customerId}/sentries/{sentryId}")
                .DeleteAsync()
                .ReceiveJson<SentryWithId>()
            );
        }

        /// <summary>
        /// Returns the firmware provided in the response.
        ///
        /// The caller is responsible for calling Dispose() on the returned object.
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="sentryId"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public async Task<Stream> GetSentryFirmwareAsync(Guid customerId, Guid sentryId, string version)
        {
            // A non-success status makes GetAsync throw before any stream exists, so the caller
            // gets a SentryException rather than an error body.
            return await WrapExceptions(() => Client.Request($"{customerId}/sentries/{sentryId}/firmware/download/{version}")
                .GetAsync()
                .ReceiveStream()
            );
        }

        /// <summary>
        /// Returns the firmware provided in the response.
        ///
        /// The caller is responsible for calling Dispose() on the returned object.
        /// </summary>
        /// <param name="customerId"></param>
        /// <param name="sentryId"></param>
        /// <param name="downloadLinkOnly"></param>
        /// <returns></returns>
        public async Task<Tuple<Uri, Stream>> GetSentryFirmwareUpdateAsync(Guid customerId, Guid sentryId, bool? downloadLinkOnly = false)
        {
            // downloadLinkOnly goes to the server as a query parameter and also to
            // ReceiveFirmwareAsync, which with true returns only the Location header and
            // Stream.Null.
            return await WrapExceptions(() => Client.Request($"{customerId}/sentries/{sentryId}/firmware/update")
                .SetQueryParam("downloadLinkOnly", downloadLinkOnly)
                .GetAsync()
                .ReceiveFirmwareAsync(downloadLinkOnly: downloadLinkOnly)
            );
        }

        /// <summary>
        /// Returns the firmware provided in the response.
        ///
        /// The caller is responsible for calling Dispose() on the returned object.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="version"></param>
        /// <returns></returns>
        public async Task<Stream> GetFirmwareAsync(string model, string version = null)
        {
            // Unlike the customer-scoped calls, this uses a fixed api/firmware/download/ path with
            // the model appended, and the version travels as a query parameter.
            return await WrapExceptions(() => Client.Request("api/firmware/download/" + model)
                .SetQueryParam("version", version)
                .GetAsync()
                .ReceiveStream()
            );
        }

        /// <summary>
        /// Returns the metadata and firmware for the specified model and version.
        ///
        /// The caller is responsible for calling Dispose() on the returned object.
        /// </summary>
        /// <param name="model"></param>
        /// <param name="version"></param>
        /// <param name="downloadLinkOnly"></param>
        /// <returns></returns>
        public async Task<Tuple<Uri, Stream>> GetFirmwareUpdateAsync(string model, 
                                                                     string version, 
                                                                     bool? downloadLinkOnly = false)
        {
            // Here model and version are both joined into the path, so a null version leaves the
            // path ending in a slash.
            return await WrapExceptions(() => Client.Request("api/firmware/update/" + model + "/" + version)
                .SetQueryParam("downloadLinkOnly", downloadLinkOnly)
                .GetAsync()
                .ReceiveFirmwareAsync(downloadLinkOnly: downloadLinkOnly)
            );
        }

        public async Task<SecurePrinterProvisiongResponse> SecurePrinterProvisioningAttachAsync(Guid customerId, Guid sentryId, SecurePrinterProvisiongRequest request)
        {
            return await WrapExceptions(() => Client.Request($"{customerId}/sentries/{sentryId}/secure-printer-provisioning/attach")
                .PostJsonAsync(request)
                .ReceiveJson<SecurePrinterProvisiongResponse>()
            );
        }

        public async Task SecurePrinterProvisioningDetachAsync(Guid customerId, Guid sentryId)
        {
            // Detach posts an empty string body and ignores the response. Only a failure status
            // matters, since it raises a SentryException.
            await WrapExceptions<IFlurlResponse>(() => Client.Request($"{customerId}/sentries/{sentryId}/secure-printer-provisioning/detach")
                .PostStringAsync("")
            );
        }

        public async Task<InstallTokenResponse> CreateInstallTokenAsync(Guid customerId, InstallTokenRequest request)
        {
            return await WrapExceptions(() => Client.Request($"{customerId}/api/install/token")
                .PostJsonAsync(request)
                .ReceiveJson<InstallTokenResponse>()
            );
        }

        /// <summary>
        /// The reply adds ClientCredentials to the sentry fields, so this is where a client id and
        /// secret reach the caller.
        /// </summary>
        public async Task<SentryWithClientCredentials> RegisterSentryAsync(Guid customerId, Service.DTO.Sentry sentry)
        {
            return await WrapExceptions(() => Client.Request($"{customerId}/api/register")
                .PostJsonAsync(sentry)
                .ReceiveJson<SentryWithClientCredentials>()
            );
        }
    }
}
