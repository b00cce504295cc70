/*
 * Turns a response into a 302 redirect whose Location carries the session token and Base64 vendor
 * API path from an IAwaRedirectData, plus any optional UI, vendor and Other values.
 */
using System;
using System.Net;
using System.Net.Http;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Evritro.MpsClientMfpLibCommons.Commons.Web.Interface;
using System.Web;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace Evritro.MpsClientMfpClientAuthCommon.Implementation
{
    public class AwaRedirecter : IAwaRedirecter
    {
        private readonly IWebServiceEnvironment _webServiceEnvironment;
        private readonly IGatewayEnvironment _gatewayEnvironment;

        public AwaRedirecter(IWebServiceEnvironment webServiceEnvironment, IGatewayEnvironment gatewayEnvironment)
        {
            _webServiceEnvironment = webServiceEnvironment;
            _gatewayEnvironment = gatewayEnvironment;
        }

        /// <summary>
        /// Modifies the given response in place and returns that same object.
        /// </summary>
        public HttpResponseMessage GenerateRedirect(HttpResponseMessage response, IAwaRedirectData redirectData)
        {
            

            response.StatusCode = HttpStatusCode.Found;

            // Parsing an empty string gives an empty collection whose ToString URL-encodes the
            // keys and values added below.
            var query = HttpUtility.ParseQueryString(string.Empty);
            query.Set("token", redirectData.SessionId);
            query.Set("vendorApi", redirectData.EncodedVendorApi);

            if (!string.IsNullOrEmpty(redirectData.UI))
            {
                query.Set("UI", redirectData.UI);
            }

            if (!string.IsNullOrEmpty(redirectData.Vendor))
            {
                query.Set("vendor", redirectData.Vendor);
            }

            if (redirectData.Other != null && redirectData.Other.Count > 0)
            {
                // List items are joined into one comma-separated value. A null or empty list adds
                // no Other key.
                query.Set("Other", String.Join(",", redirectData.Other));
            }

            
            // Precedence is the gateway URL first, then the request-derived BaseUri, then the web
            // service base URL. The chosen endpoint must be absolute, or the Uri constructor below
            // throws.
            string endpoint = !string.IsNullOrEmpty(_gatewayEnvironment.Gatewayurl) ? _gatewayEnvironment.Gatewayurl :
                                        !string.IsNullOrEmpty(redirectData.BaseUri) ? redirectData.BaseUri : _webServiceEnvironment.BaseUrl;

            string urlReqUrlReq = $"{endpoint}?{query}";

            response.Headers.Location = new Uri(urlReqUrlReq); 

            return response;

        }
    }
}
