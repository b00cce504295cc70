/*
 * Reads device-related identifiers from HTTP request headers or from a header dictionary. Asset,
 * customer and attestation values come from dedicated X-Evritro headers and throw
 * ApplicationException when absent or invalid. Device and session ids are searched across several
 * sources in a fixed order: the Authorization token, the Referer query, then X-Evritro headers.
 * Those searches return the sentinel "Unknown" instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http.Headers;
using System.Text.RegularExpressions;
using System.Web;
using Evritro.MpsClientMfpClientAuthCommon.Extensions;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using ElteLix.Mps.Client.Mfp.Web.Commons.Standard.Interface;

namespace Evritro.MpsClientMfpClientAuthCommon.Implementation
{
    public class DeviceRequestHeaderParser : IDeviceRequestHeaderParser
    {
        private const string UnknownValue = "Unknown";
        private readonly IAuthorizationHeaderParser _authorizationHeaderParser;
        /// <summary>
        /// Exactly twelve hex digits with no separators; IsMacAddress strips separators before
        /// matching.
        /// </summary>
        private readonly Regex MacRegex = new Regex("^[a-fA-F0-9]{12}$");

        public DeviceRequestHeaderParser(IAuthorizationHeaderParser authHeaderParser)
        {
            _authorizationHeaderParser = authHeaderParser;
        }

        /// <summary>
        /// Prefers the X-Evritro-AssetId header and otherwise falls back to the device id search.
        /// If that search finds nothing it returns "Unknown", which fails Guid parsing, so the
        /// method throws.
        /// </summary>
        public Guid GetAssetIdFromRequestHeaders(HttpRequestHeaders headers)
        {
            string input;
            IEnumerable<string> values;
            if (!headers.TryGetValues("X-Evritro-AssetId", out values))
            {
                input = GetDeviceIdFromRequestHeaders(headers);
            }
            else
            {
                input = values.FirstOrDefault();
            }

            if (Guid.TryParse(input, out var deviceId))
            {
                return deviceId;
            }

            throw new ApplicationException("Invalid asset Id in request.");
        }

        /// <summary>
        /// Only the X-Evritro-CustomerId header is consulted; with no header, the empty string
        /// fails parsing and the method throws.
        /// </summary>
        public Guid GetCustomerIdFromRequestHeaders(HttpRequestHeaders headers)
        {
            string input = String.Empty;
            if (headers.TryGetValues("X-Evritro-CustomerId", out var values))
            {
               input = values.FirstOrDefault();
            }
            

            if (Guid.TryParse(input, out var deviceId))
            {
                return deviceId;
            }

            throw new ApplicationException("Invalid customer Id in request.");
        }

        /// <summary>
        /// Accepts any non-empty first value; the token's format is not checked here.
        /// </summary>
        public string GetAttestationTokenFromRequestHeaders(HttpRequestHeaders headers)
        {
            string input = String.Empty;
            if (headers.TryGetValues("X-Evritro-AttestationToken", out var values))
            {
                input = values.FirstOrDefault();
            }
            if(!String.IsNullOrEmpty(input))
            {
                return input;
            }

            throw new ApplicationException("Invalid attestation token in request.");
        }

        /// <summary>
        /// Unlike the HttpRequestHeaders overload, this has no fallback to the device id search; a
        /// missing or non-Guid header throws.
        /// </summary>
        public Guid GetAssetIdFromDictionary(IDictionary<string, IEnumerable<string>> headers)
        {
            var deviceProductId = ExtractIdFromXEvritroHeader(headers, "X-Evritro-AssetId");

            if (Guid.TryParse(deviceProductId, out var deviceId))
            {
                return deviceId;
            }

            throw new ApplicationException("Invalid asset Id in request.");
        }

        public string GetDeviceIdFromRequestHeaders(HttpRequestHeaders headers)
        {
            return GetDeviceIdFromDictionary(ExtractHeaders(headers));
        }

        public string GetDeviceIdFromDictionary(IDictionary<string, IEnumerable<string>> headerDict)
        {
            return InternalGetDeviceIdFromDictionary(headerDict);
        }

        public string GetSessionIdFromRequestHeaders(HttpRequestHeaders headers)
        {
            return GetSessionIdFromDictionary(ExtractHeaders(headers));
        }

        public string GetSessionIdFromDictionary(IDictionary<string, IEnumerable<string>> headerDict)
        {
            return InternalGetSessionIdFromDictionary(headerDict);
        }

        /// <summary>
        /// Null headers give a null dictionary, which the internal lookups answer with "Unknown".
        /// </summary>
        private IDictionary<string, IEnumerable<string>> ExtractHeaders(HttpRequestHeaders headers)
        {
            IDictionary<string, IEnumerable<string>> dict = null;
            if (headers != null)
            {
                dict = headers.ToDictionary(k => k.Key, v => v.Value);
            }

            return dict;
        }

        /// <summary>
        /// Only ApplicationException from the token parser is swallowed and read as "no token";
        /// other exception types propagate. A blank token also yields null.
        /// </summary>
        private string ExtractSessionIdFromAuthHeader(IDictionary<string, IEnumerable<string>> headers)
        {
            string sessionId = null;
            try
            {
                var sessionIdFromAuthorization = _authorizationHeaderParser.TryRetrieveTokenFromHeader(headers);

                if (!String.IsNullOrWhiteSpace(sessionIdFromAuthorization))
                {
                    sessionId = sessionIdFromAuthorization;
                }
            }
            catch (ApplicationException)
            { }

            return sessionId;
        }

        /// <summary>
        /// Accepts either the "Referer" or "Referrer" spelling in any case and reads only the first
        /// header value. A value without '?' yields null.
        /// </summary>
        private string ExtractIdFromReferrerQuery(IDictionary<string, IEnumerable<string>> headers, string id)
        {
            string value = null;
            var referrerKey = headers.Keys.FirstOrDefault(k => k.Equals("Referer", StringComparison.OrdinalIgnoreCase) || k.Equals("Referrer", StringComparison.OrdinalIgnoreCase));
            if (referrerKey != null && headers.TryGetValue(referrerKey, out var referrers) && referrers != null && referrers.Count() > 0)
            {
                var urlParts = referrers.First().Split('?');
                if (urlParts.Count() > 1)
                {
                    var query = HttpUtility.ParseQueryString(urlParts[1]);
                    if (query != null && query.AllKeys.Contains(id, StringComparer.OrdinalIgnoreCase))
                    {
                        value = query[id];
                    }
                }
            }

            return value;
        }

        /// <summary>
        /// Key matching ignores case. The result is the first value if it is not blank, otherwise
        /// null.
        /// </summary>
        public string ExtractIdFromXEvritroHeader(IDictionary<string, IEnumerable<string>> headers, string XEvritroHeader)
        {
            string deviceProductId = null;
            var key = headers.Keys.FirstOrDefault(y => y.Equals(XEvritroHeader, StringComparison.InvariantCultureIgnoreCase));
            if (key != null)
            {
                var value = headers[key];
                if (value != null && value.Count() > 0 && !String.IsNullOrWhiteSpace(value.First()))
                {
                    return value.First();
                }
            }

            return deviceProductId;
        }

        /// <summary>
        /// Tries each source in order and returns the first non-blank result. Every source except
        /// X-Evritro-DeviceId must also parse as a Guid through ReconcileDeviceId, so an unparsable
        /// token or query value falls through to the next source.
        /// </summary>
        private string InternalGetDeviceIdFromDictionary(IDictionary<string, IEnumerable<string>> headers)
        {
            if (headers == null || headers.Count == 0)
            {
                return UnknownValue;
            }

            var id = ReconcileDeviceId(ExtractSessionIdFromAuthHeader(headers).ExtractAssetId());
            if (!String.IsNullOrWhiteSpace(id))
            {
                return id;
            }

            id = ReconcileDeviceId(ExtractIdFromReferrerQuery(headers, "deviceid").ExtractAssetId());
            if (!String.IsNullOrWhiteSpace(id))
            {
                return id;
            }

            // This result skips ReconcileDeviceId, so it is returned as ExtractAssetId produced
            // it, without Guid validation or normalisation.
            id = ExtractIdFromXEvritroHeader(headers, "X-Evritro-DeviceId").ExtractAssetId();
            if (!String.IsNullOrWhiteSpace(id))
            {
                return id;
            }

            id = ReconcileDeviceId(ExtractIdFromXEvritroHeader(headers, "X-Evritro-SessionId").ExtractAssetId());
            if (!String.IsNullOrWhiteSpace(id))
            {
                return id;
            }

            return UnknownValue;
        }

        /// <summary>
        /// Same source order as the device id search but without Guid checks. "Unknown" means there
        /// were no headers at all, and "invalid sessionId" means there were headers but no source
        /// had a value.
        /// </summary>
        private string InternalGetSessionIdFromDictionary(IDictionary<string, IEnumerable<string>> headers)
        {
            if (headers == null || headers.Count == 0)
            {
                return UnknownValue;
            }

            var id = ExtractSessionIdFromAuthHeader(headers);
            if (!String.IsNullOrWhiteSpace(id))
            {
                return id;
            }

            id = ExtractIdFromReferrerQuery(headers, "sessionid");
            if (!String.IsNullOrWhiteSpace(id))
            {
                return id;
            }

            id = ExtractIdFromXEvritroHeader(headers, "X-Evritro-SessionId");
            if (!String.IsNullOrWhiteSpace(id))
            {
                return id;
            }

            return "invalid sessionId";
        }

        private bool IsMacAddress(string input)
        {
            // Spaces, colons and hyphens are removed first, so "AA-BB-CC-DD-EE-FF" reduces to
            // "AABBCCDDEEFF" and matches.
            return !string.IsNullOrEmpty(input) && MacRegex.IsMatch(input.Replace(" ", "").Replace(":", "").Replace("-", ""));
        }

        /// <summary>
        /// Returns null for blank or non-Guid input, otherwise the Guid's default text form. For
        /// example, "6F9619FF8B86D011B42D00C04FC964FF" becomes
        /// "6f9619ff-8b86-d011-b42d-00c04fc964ff".
        /// </summary>
        private string ReconcileDeviceId(string input)
        {
            if (string.IsNullOrWhiteSpace(input))
            {
                return null;
            }

            string deviceProductID = null;

            if (Guid.TryParse(input, out var guid))
            {
                deviceProductID = guid.ToString();
            }

            return deviceProductID;
        }
    }
}
