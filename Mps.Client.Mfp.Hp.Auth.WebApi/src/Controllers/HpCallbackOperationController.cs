using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Web.Http;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation;
using Newtonsoft.Json;
using HpConstants = ElteLix.Mps.Client.Mfp.Hp.Commons.Constants;

namespace Mps.Client.Mfp.Hp.Auth.WebApi.Controllers
{
    /// <summary>
    /// The request and response targets of the callback agent that deployment registers on HP
    /// devices. The device signs each call with the agent's id and secret (OXPd HMAC); an unsigned
    /// or wrongly signed call is refused with 401.
    /// </summary>
    [RoutePrefix("api/callback-operation")]
    public class HpCallbackOperationController : ApiController
    {
        private readonly ILogProvider _logger;
        private readonly IAuthServiceEnvironment _authServiceEnvironment;

        public HpCallbackOperationController(ILogProvider logger, IAuthServiceEnvironment authServiceEnvironment)
        {
            _logger = logger;
            _authServiceEnvironment = authServiceEnvironment;
        }

        /// <summary>
        /// A trigger fired on the device. The agent asks no service operation of the device for
        /// it, so the answer holds none, under a new operation id.
        /// </summary>
        [HttpPost]
        [Route("request")]
        public async Task<HttpResponseMessage> CallbackRequestAsync()
        {
            var body = await Request.Content.ReadAsByteArrayAsync();
            if (!IsSignatureValid(body))
                return Request.CreateResponse(HttpStatusCode.Unauthorized);

            var callbackRequest = JsonConvert.DeserializeObject<CallbackRequest>(Encoding.UTF8.GetString(body));
            _logger.Runtime.Log(Vendor.HP, $"[{nameof(HpCallbackOperationController)}.{nameof(CallbackRequestAsync)}] trigger {callbackRequest?.TriggerName} ({callbackRequest?.TriggerPayloadType})");
            return Request.CreateResponse(HttpStatusCode.OK, new CallbackRequestResponse { OperationId = Guid.NewGuid(), Operations = new List<CallbackOperation>() });
        }

        /// <summary>
        /// The outcome of the operations the device ran for an operation id.
        /// </summary>
        [HttpPost]
        [Route("response")]
        public async Task<HttpResponseMessage> CallbackResponseAsync()
        {
            var body = await Request.Content.ReadAsByteArrayAsync();
            if (!IsSignatureValid(body))
                return Request.CreateResponse(HttpStatusCode.Unauthorized);

            var callbackResponse = JsonConvert.DeserializeObject<CallbackResponse>(Encoding.UTF8.GetString(body));
            if (callbackResponse?.ServiceException != null)
                _logger.Runtime.LogError(Vendor.HP, $"[{nameof(HpCallbackOperationController)}.{nameof(CallbackResponseAsync)}] operation {callbackResponse.OperationId} failed: {callbackResponse.ServiceException}");
            else
                _logger.Runtime.Log(Vendor.HP, $"[{nameof(HpCallbackOperationController)}.{nameof(CallbackResponseAsync)}] operation {callbackResponse?.OperationId}: {callbackResponse?.OperationResults?.Count ?? 0} results");
            return Request.CreateResponse(HttpStatusCode.OK);
        }

        /// <summary>
        /// Authorization: OXPd-HMAC-SHA256 client=&lt;agent id&gt;, signedHeaders=host;x-oxpd-date, signature=&lt;Base64&gt;,
        /// the request time in X-OXPd-Date.
        /// </summary>
        private bool IsSignatureValid(byte[] body)
        {
            // Read as sent: the signed header names (host;x-oxpd-date) are no valid parameter of the parsed header.
            const string scheme = OXPdHMAC.OXPD_HMAC_SCHEME + " ";
            if (!Request.Headers.TryGetValues("Authorization", out var authorization) || !authorization.First().StartsWith(scheme)
                || !Request.Headers.TryGetValues(OXPdHMAC.OXPD_HMAC_DATE_HEADER_KEY, out var requestTime))
                return false;

            var parts = authorization.First().Substring(scheme.Length).Split(',').Select(p => p.Trim().Split(new[] { '=' }, 2)).Where(p => p.Length == 2)
                .ToDictionary(p => p[0], p => p[1]);
            if (!parts.TryGetValue("client", out var clientId) || clientId != HpConstants.GuidHpMpsCallbackOperationAgent
                || !parts.TryGetValue("signedHeaders", out var signedHeaders) || !parts.TryGetValue("signature", out var signature))
                return false;

            var headers = signedHeaders.Split(';').ToDictionary(name => name,
                name => Request.Headers.TryGetValues(name, out var values) || Request.Content.Headers.TryGetValues(name, out values) ? string.Join(",", values) : null);
            return new OXPdHMAC().IsSignatureValid(clientId, _authServiceEnvironment.AuthenticationCallbackClientSecret, Request.Method.Method,
                Request.RequestUri, headers, body, requestTime.First(), signature);
        }
    }
}
