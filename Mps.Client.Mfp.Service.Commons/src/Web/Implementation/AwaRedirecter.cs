/*
 * Turns a response into a 302 whose Location is an endpoint plus a query built from the redirect
 * data. The endpoint is the first non-empty value among the gateway URL, the data's base address
 * and the service's base URL. The partial parts for specific device types build on
 * GenerateRedirect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using ElteLix.Mps.Client.Mfp.Interfaces;
using Evritro.MpsClientMfpLibCommons.Commons.Web.Interface;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Web.Implementation
{
    /// <summary>
    /// Redirects to the gateway when one is set, else to the request's base address, else to the
    /// service's base address; the session id and vendor API travel in the query.
    /// </summary>
    public partial class AwaRedirecter : IAwaRedirecter
    {
        private readonly IWebServiceEnvironment _webServiceEnvironment;
        private readonly IGatewayEnvironment _gatewayEnvironment;

        public AwaRedirecter(IWebServiceEnvironment webServiceEnvironment, IGatewayEnvironment gatewayEnvironment)
        {
            _webServiceEnvironment = webServiceEnvironment;
            _gatewayEnvironment = gatewayEnvironment;
        }

        public HttpResponseMessage GenerateRedirect(HttpResponseMessage response, IAwaRedirectData redirectData)
        {
            // Only the status and Location are set on the given response; its other headers and
            // its content are left as they were.
            response.StatusCode = HttpStatusCode.Found;

            // Token and vendorApi are always listed. They are dropped below only when null, so an
            // empty session id still gives "token=".
            var query = new List<KeyValuePair<string, string>>
            {
                new KeyValuePair<string, string>("token", redirectData.SessionId),
                new KeyValuePair<string, string>("vendorApi", redirectData.EncodedVendorApi)
            };
            if (!string.IsNullOrEmpty(redirectData.UI))
                query.Add(new KeyValuePair<string, string>("UI", redirectData.UI));
            if (!string.IsNullOrEmpty(redirectData.Vendor))
                query.Add(new KeyValuePair<string, string>("vendor", redirectData.Vendor));
            // The entries are joined into one value, and UrlEncode turns the commas into "%2C", so
            // ["a","b"] gives "Other=a%2Cb".
            if (redirectData.Other != null && redirectData.Other.Count > 0)
                query.Add(new KeyValuePair<string, string>("Other", string.Join(",", redirectData.Other)));

            var endpoint = !string.IsNullOrEmpty(_gatewayEnvironment.Gatewayurl) ? _gatewayEnvironment.Gatewayurl
                : !string.IsNullOrEmpty(redirectData.BaseUri) ? redirectData.BaseUri
                : _webServiceEnvironment.BaseUrl;
            // The query is appended to the endpoint string after a "?". UrlEncode turns spaces
            // into "+", so a session id "a b" is sent as "token=a+b".
            response.Headers.Location = new Uri(endpoint + "?" + string.Join("&", query
                .Where(p => p.Value != null)
                .Select(p => p.Key + "=" + WebUtility.UrlEncode(p.Value))));
            return response;
        }
    }
}
