/*
 * Implements the Microsoft.Rest tracing interceptor. Each callback becomes one verbose log line
 * tagged with the invocation id, so a call's enter, request, response and exit lines can be
 * matched up. Failures go to the error log together with their exception.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Microsoft.Rest;

namespace Mps.Client.Mfp.SecureJobIndexerProxy.Implementations
{
    /// <summary>
    /// Writes the calls of the cloud service clients to the verbose runtime log. Headers and bodies
    /// are left out, as they carry tokens and credentials.
    /// </summary>
    public class ServiceClientTracingLogAdapter : IServiceClientTracingInterceptor
    {
        private readonly ILogProvider _logger;

        public ServiceClientTracingLogAdapter(ILogProvider logger)
        {
            // A null logger fails at construction rather than at the first traced call.
            _logger = logger ?? throw new ArgumentNullException(nameof(logger));
        }

        public void Configuration(string source, string name, string value) =>
            _logger.Runtime.LogVerbose(Vendor.SecurePrinting, $"[ServiceClientTracing] Configuration {source} {name}={value}");

        /// <summary>
        /// The parameters dictionary is not written; only the instance's type name and the method
        /// name are.
        /// </summary>
        public void EnterMethod(string invocationId, object instance, string method, IDictionary<string, object> parameters) =>
            _logger.Runtime.LogVerbose(Vendor.SecurePrinting, $"[ServiceClientTracing] {invocationId} -> {instance?.GetType().Name}.{method}");

        /// <summary>
        /// The return value is not written.
        /// </summary>
        public void ExitMethod(string invocationId, object returnValue) =>
            _logger.Runtime.LogVerbose(Vendor.SecurePrinting, $"[ServiceClientTracing] {invocationId} <- done");

        public void Information(string message) =>
            _logger.Runtime.LogVerbose(Vendor.SecurePrinting, $"[ServiceClientTracing] {message}");

        /// <summary>
        /// Only the HTTP method and the URI are written. A null request leaves both empty.
        /// </summary>
        public void SendRequest(string invocationId, HttpRequestMessage request) =>
            _logger.Runtime.LogVerbose(Vendor.SecurePrinting, $"[ServiceClientTracing] {invocationId} {request?.Method} {request?.RequestUri}");

        /// <summary>
        /// The status code is cast to int? so that a null response prints blanks rather than
        /// throwing.
        /// </summary>
        public void ReceiveResponse(string invocationId, HttpResponseMessage response) =>
            _logger.Runtime.LogVerbose(Vendor.SecurePrinting, $"[ServiceClientTracing] {invocationId} {(int?)response?.StatusCode} {response?.ReasonPhrase}");

        public void TraceError(string invocationId, Exception exception) =>
            _logger.Runtime.LogError(Vendor.SecurePrinting, exception, $"[ServiceClientTracing] {invocationId} failed");
    }
}
