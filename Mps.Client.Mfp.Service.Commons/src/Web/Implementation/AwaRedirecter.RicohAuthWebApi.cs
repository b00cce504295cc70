using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using Mps.Client.Mfp.Service.Commons.Web.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Web.Implementation
{
    public partial class AwaRedirecter
    {
        /// <summary>
        /// The values are appended to the address's last query, which may sit in its fragment (an
        /// app route); the asset id only when the address lacks one.
        /// </summary>
        public HttpResponseMessage Redirect(IAwaRedirectData redirectData, string assetId, Uri redirectUri)
        {
            var address = redirectUri.OriginalString;
            var query = new List<KeyValuePair<string, string>>();
            if (address.IndexOf("assetid=", StringComparison.OrdinalIgnoreCase) < 0)
                query.Add(new KeyValuePair<string, string>("assetid", assetId));
            query.Add(new KeyValuePair<string, string>("vendorApi", redirectData.EncodedVendorApi));
            query.Add(new KeyValuePair<string, string>("vendor", redirectData.Vendor));

            var parameters = string.Join("&", query
                .Where(p => !string.IsNullOrEmpty(p.Value))
                .Select(p => p.Key + "=" + WebUtility.UrlEncode(p.Value)));
            var response = new HttpResponseMessage(HttpStatusCode.Found);
            response.Headers.Location = parameters.Length == 0 ? redirectUri
                : new Uri(address + (address.Contains("?") ? "&" : "?") + parameters);
            return response;
        }
    }
}
