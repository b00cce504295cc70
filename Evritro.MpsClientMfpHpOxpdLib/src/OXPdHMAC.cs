using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    /// <summary>
    /// Class that computes an HMAC signature for an HTTP request sent to an MFP's OXPd HTTP Server
    /// to an OXPd client (aka an Application) in the form prescribed in the OXPd Web Services specification
    /// at https://developers.hp.com/hp-imaging-oxpd
    /// </summary>
    public class OXPdHMAC
    {
        /// <summary>
        /// The OXPD_HMAC_VERSION property is a constant representing the current version for HMAC signing of an HTTP 
        /// request using SHA256 hashing based on the OXPd Web Services specification at 
        /// https://developers.hp.com/hp-imaging-oxpd
        /// </summary>
        public const string OXPD_HMAC_VERSION = "OXPdHMACv1";

        /// <summary>
        /// The OXPD_HMAC_SCHEME property is a constant representing the current signing scheme for HMAC signing 
        /// of an HTTP request using SHA256 hashing based on the OXPd Web Services specification at 
        /// https://developers.hp.com/hp-imaging-oxpd
        /// </summary>
        public const string OXPD_HMAC_SCHEME = "OXPd-HMAC-SHA256";

        /// <summary>
        /// The OXPD_HMAC_DATE_HEADER_KEY property is a constant representing the OXPd HMAC X-OXPd-Date HTTP header
        /// as prescribed by the OXPd Web Services specification at https://developers.hp.com/hp-imaging-oxpd
        /// </summary>
        public const string OXPD_HMAC_DATE_HEADER_KEY = "X-OXPd-Date";

        /// <summary>
        /// The OXPD_HMAC_DATE_HEADER_FORMAT property is a constant representing the OXPd HMAC X-OXPd-Date HTTP header
        /// format as prescribed by the OXPd Web Services specification at https://developers.hp.com/hp-imaging-oxpd
        /// </summary>
        public const string OXPD_HMAC_DATE_HEADER_FORMAT = @"yyyyMMdd\THHmmss\Z";

        /// <summary>
        /// The OXPD_HMAC_FORMAT property is a constant representing the OXPd must format for an OXPd HMAC signature
        /// as prescribed by the OXPd Web Services specification at https://developers.hp.com/hp-imaging-oxpd
        /// </summary>
        public const string OXPD_HMAC_FORMAT = @"client={0}, signedHeaders={1}, signature={2}";

        /// <summary>
        /// Internal method to normalize whitespace in a string 
        /// as prescribed by the OXPd Web Services specification at https://developers.hp.com/hp-imaging-oxpd
        /// </summary>
        /// <param name="input">Input string</param>
        /// <returns>The normalized output string</returns>
        internal string NormalizeWhitespace(string input)
        {
            // Null and empty both yield an empty string, so a header with a null value still
            // canonicalises as "name:" rather than throwing.
            if (string.IsNullOrEmpty(input)) { return string.Empty; }

            // Runs of whitespace collapse to one space and leading whitespace is dropped, but one
            // trailing space survives: "  a \t b  " becomes "a b ".
            var outputIdx = 0;
            var consecutiveWhitespace = false;
            // Output never grows past the input, because each input character writes at most one
            // output character, so sizing to the input length cannot overflow.
            var outputArray = new char[input.Length];

            foreach (var character in input.ToCharArray())
            {
                if (char.IsWhiteSpace(character))
                {
                    // Only the first whitespace in a run can write, which is what collapses tabs,
                    // newlines and spaces together into a single space.
                    if (consecutiveWhitespace) { continue; }
                    // Make sure we don't lead with a whitespace, but 
                    // we specifically do put a whitespace on the end.
                    if (outputIdx > 0)
                    {
                        // Every whitespace character becomes a plain space, so a tab and a space
                        // in the same position canonicalise identically.
                        outputArray[outputIdx++] = ' ';
                    }
                    // The flag is still set even when nothing was written at the start, so a
                    // leading run is skipped entirely rather than emitting a space later.
                    consecutiveWhitespace = true;
                }
                else
                {
                    consecutiveWhitespace = false;
                    outputArray[outputIdx++] = character;
                }
            }

            // Only the filled prefix of the buffer is returned; the rest of the array is unused
            // slack.
            return new string(outputArray, 0, outputIdx);
        }

        /// <summary>
        /// Internal method to compute the SHA256 hash of an input byte array 
        /// as prescribed by the OXPd Web Services specification at https://developers.hp.com/hp-imaging-oxpd
        /// </summary>
        /// <param name="input">Input byte array</param>
        /// <returns>The SHA256 hash value as a byte array</returns>
        internal byte[] ComputeSHA256Hash(byte[] input)
        {
            using (var sha256 = SHA256.Create())
            {
                return sha256.ComputeHash(input);
            }
        }

        /// <summary>
        /// Internal method to compute a SHA256 HMAC signature of an input byte array 
        /// as prescribed by the OXPd Web Services specification at https://developers.hp.com/hp-imaging-oxpd
        /// </summary>
        /// <param name="key">SHA256 HMAC signing key as a byte array</param>
        /// <param name="input">Input byte array</param>
        /// <returns>The SHA256 HMAC signature value as a byte array</returns>
        internal byte[] ComputeHMACSHA256(byte[] key, byte[] input)
        {
            using (var hmacSha256 = new HMACSHA256(key))
            {
                return hmacSha256.ComputeHash(input);
            }
        }

        /// <summary>
        /// Internal method to convert an HTTP request URI into a Canonical Request URI string
        /// as prescribed by the OXPd Web Services specification at https://developers.hp.com/hp-imaging-oxpd
        /// </summary>
        /// <param name="reqeustUri">HTTP request URI</param>
        /// <returns>Canonical request URI</returns>
        internal string GetCanonicalRequestPath(Uri reqeustUri)
        {
            // AbsolutePath keeps the URI's escaped form and excludes both query and fragment; the
            // fragment therefore never takes part in the signature.
            var canonicalRequestPath = reqeustUri.AbsolutePath;

            // A URI whose path is empty is signed as "/" so that both sides agree on a root path.
            if (string.IsNullOrEmpty(canonicalRequestPath))
            {
                canonicalRequestPath = @"/";
            }

            return canonicalRequestPath;
        }

        /// <summary>
        /// Internal method to convert an HTTP request URI into a Canonical Request Query String
        /// as prescribed by the OXPd Web Services specification at https://developers.hp.com/hp-imaging-oxpd
        /// </summary>
        /// <param name="requestUri">HTTP request URI</param>
        /// <returns>Canonical request query string</returns>
        internal string GetCanonicalRequestQueryString(Uri requestUri)
        {
            var canonicalRequestQueryString = string.Empty;

            if (!string.IsNullOrEmpty(requestUri.Query))
            {
                var separator = new[] { '&' };
                // Pairs are split while still escaped, so an encoded "&" inside a value does not
                // start a new pair; the leading "?" is not part of the component.
                var nameValuePairs = requestUri.GetComponents(UriComponents.Query, UriFormat.UriEscaped).Split(separator);

                // All name/value pairs in the query need to be sorted by name, 
                // with value as a tie breaker in the event of same names.
                // For example, the following query would must be normalized as parameter1=value1&parameter1=value10&parameter1=value2
                // a?parameter1=value2&parameter1=value10&parameter1=value1
                Array.Sort(nameValuePairs, StringComparer.InvariantCulture);

                // Sorting compares whole "name=value" strings, which orders by name first and then
                // by value, giving the tie-break described above.
                foreach (var nameValuePair in nameValuePairs)
                {
                    canonicalRequestQueryString = canonicalRequestQueryString + nameValuePair + "&";
                }

                // Only the final "&" is removed; "b=2&a=1" yields "a=1&b=2". An empty pair from a
                // trailing "&" in the query survives the sort as an empty entry.
                canonicalRequestQueryString = canonicalRequestQueryString.TrimEnd(separator);
            }

            return canonicalRequestQueryString;
        }

        /// <summary>
        /// Internal method to convert an HTTP headers into a Canonical Request Header Names string
        /// as prescribed by the OXPd Web Services specification at https://developers.hp.com/hp-imaging-oxpd
        /// </summary>
        /// <param name="requestHeaders">HTTP request headers</param>
        /// <returns>Canonical request header names string</returns>
        internal string GetCanonicalRequestHeaderNames(Dictionary <string, string> requestHeaders)
        {
            var canonicalRequestHeaderNames = string.Empty;

            // Both header canonicalisers reject null, so a signature call without headers fails
            // here before any hashing.
            if (requestHeaders == null) { throw new ArgumentNullException(); }

            // All header names need to be lower-cased
            var requestHeaderNames = requestHeaders.Keys.ToArray();
            var foundHostHeader = false;
            for (var index = 0; index < requestHeaderNames.Length; index++)
            {
                // Names are lower-cased in place so that both the "host" check and the sort are
                // insensitive to the caller's casing.
                requestHeaderNames[index] = requestHeaderNames[index].ToLowerInvariant();

                if (string.Equals(requestHeaderNames[index], "host", StringComparison.InvariantCulture))
                {
                    // At least the 'Host' header name must be present in the request
                    // Additional header names can be placed into the request.
                    foundHostHeader = true;
                }
            }

            // The Host header is required; a dictionary lacking it throws instead of producing a
            // signature.
            if (!foundHostHeader) { throw new ArgumentException(@"The requestHeaders Dictionary must include at least a 'Host' entry"); }

            // All header names must be sorted alphabetically
            Array.Sort(requestHeaderNames, StringComparer.InvariantCulture);

            // Names are joined with ";" and the trailing separator is trimmed: Host and
            // X-OXPd-Date give "host;x-oxpd-date".
            foreach (var requestHeaderName in requestHeaderNames)
            {
                // Two keys that differ only by case both appear here after lower-casing, so a
                // case-insensitive dictionary is needed to avoid duplicate names.
                canonicalRequestHeaderNames = canonicalRequestHeaderNames + requestHeaderName + ";";
            }

            return canonicalRequestHeaderNames.TrimEnd(';');
        }

        /// <summary>
        /// Internal method to convert an HTTP headers into a Canonical Request Headers string
        /// as prescribed by the OXPd Web Services specification at https://developers.hp.com/hp-imaging-oxpd
        /// </summary>
        /// <param name="requestHeaders">HTTP request headers</param>
        /// <returns>Canonical request headers string</returns>
        internal string GetCanonicalRequestHeaders(Dictionary<string, string> requestHeaders)
        {
            var canonicalRequestHeaders = string.Empty;
            var canonicalHeaders = new List<string>();

            if (requestHeaders == null) { throw new ArgumentNullException(); }

            var requestHeaderNames = requestHeaders.Keys.ToArray();
            for (var index = 0; index < requestHeaderNames.Length; index++)
            {
                // Each entry takes the form "name:value", with the name lower-cased and the value
                // whitespace-normalised, e.g. "host:printer.local".
                var canonicalHeader = requestHeaderNames[index].ToLowerInvariant() + ":" + NormalizeWhitespace(requestHeaders[requestHeaderNames[index]]);
                canonicalHeaders.Add(canonicalHeader);
            }

            // All header name/value pairs must be sorted alphabetically
            canonicalHeaders.Sort();

            // Unlike the name list, every header line keeps its trailing "\n", so the canonical
            // request holds a blank line after the headers block.
            foreach (var header in canonicalHeaders)
            {
                canonicalRequestHeaders = canonicalRequestHeaders + header + "\n";
            }

            return canonicalRequestHeaders;
        }

        /// <summary>
        /// Internal method to assemble the signed request data into a string
        /// as prescribed by the OXPd Web Services specification at https://developers.hp.com/hp-imaging-oxpd
        /// </summary>
        /// <param name="requestMethod">HTTP request method</param>
        /// <param name="requestUri">HTTP request URI</param>
        /// <param name="canonicalRequestHeaderNames">HTTP canonical request header names string</param>
        /// <param name="canonicalRequestHeaders">HTTP canonical request headers string</param>
        /// <param name="requestPayload">HTTP request payload as byte array</param>
        /// <returns>Canonical request string</returns>
        internal string GetCanonicalRequest(string requestMethod, Uri requestUri, string canonicalRequestHeaderNames, string canonicalRequestHeaders, byte[] requestPayload)
        {
            // The section order and the "\n" separators must match the verifier exactly; changing
            // either alters every signature.
            var canonicalRequestBuilder = new StringBuilder();

            // Append the HTTP request method followed by end-of-line
            canonicalRequestBuilder.Append(requestMethod + "\n");

            // Append the Canonical Request URI followed by end-of-line
            canonicalRequestBuilder.Append(this.GetCanonicalRequestPath(requestUri) + "\n");

            // Append the Canonical Request Query String followed by end-of-line
            canonicalRequestBuilder.Append(this.GetCanonicalRequestQueryString(requestUri) + "\n");

            // Append the Canonical Request Headers followed by end-of-line
            canonicalRequestBuilder.Append(canonicalRequestHeaders + "\n");

            // Append the Canonical Request Header Names followed by end-of-line
            canonicalRequestBuilder.Append(canonicalRequestHeaderNames + "\n");

            // Append the SHA256 hash value of the HTTP request payload, if any, as a Base-64 encoded string
            if (requestPayload != null && requestPayload.Length > 0)
            {
                // A null or empty payload contributes nothing at all, not the hash of zero bytes,
                // so both cases sign identically.
                canonicalRequestBuilder.Append(Convert.ToBase64String(this.ComputeSHA256Hash(requestPayload)));
            }

            return canonicalRequestBuilder.ToString();
        }

        /// <summary>
        /// Internal method to get the string to sign during HMAC signature computation
        /// as prescribed by the OXPd Web Services specification at https://developers.hp.com/hp-imaging-oxpd
        /// </summary>
        /// <param name="requestTime">
        /// HTTP request time in string format yyyyMMdd'T'HHmmssSS"Z" in UTC time format, 
        /// for example 20190630T193938Z
        /// </param>
        /// <param name="canonicalRequest">HTTP request canonicalized string</param>
        /// <returns>The string to sign</returns>
        internal string GetStringToSign(string requestTime, string canonicalRequest)
        {
            // The string to sign is the scheme, the request time, and the Base64 SHA-256 of the
            // canonical request, joined by "\n", with no trailing newline.
            var stringToSignBuilder = new StringBuilder();

            // Append the HMAC signing scheme, followed by end-of-line
            stringToSignBuilder.Append(OXPD_HMAC_SCHEME + "\n");

            // Append the HTTP request time, followed by end-of-line
            stringToSignBuilder.Append(requestTime + "\n");

            // Append the SHA256 hash of the canonical HTTP request string as an Base-64 encoded string
            stringToSignBuilder.Append(Convert.ToBase64String(this.ComputeSHA256Hash(Encoding.UTF8.GetBytes(canonicalRequest))));

            return stringToSignBuilder.ToString();
        }

        /// <summary>
        /// Internal method to get the HMAC signing key
        /// as prescribed by the OXPd Web Services specification at https://developers.hp.com/hp-imaging-oxpd
        /// </summary>
        /// <param name="clientSecret">Client assigned secret key as a personal access token (PAT) to the MFP as described in the OXPd Client Registration service</param>
        /// <param name="requestTime">
        /// HTTP request time in string format yyyyMMdd'T'HHmmssSS"Z" in UTC time format, for example 20190630T193938Z
        /// </param>
        /// <returns>The HMAC signing key as a byte array</returns>
        internal byte[] GetSigningKey(string clientSecret, string requestTime)
        {
            // Form the HMAC key as prescribed by the OXPd MFP 
            var requestDate = requestTime.Substring(0, 8);

            // The key is derived per day: HMAC over the first eight characters of requestTime,
            // "20190630", keyed with the version prefix joined to the secret, so a timestamp
            // shorter than eight characters throws.
            return this.ComputeHMACSHA256(Encoding.UTF8.GetBytes(OXPD_HMAC_VERSION + clientSecret), Encoding.UTF8.GetBytes(requestDate));
        }

        /// <summary>
        /// Computes an HMAC signature for an OXPd HTTP request 
        /// as prescribed by the OXPd Web Services specification at https://developers.hp.com/hp-imaging-oxpd
        /// </summary>
        /// <param name="clientId">Client identifier as assigned by the OXPd Client Registration service</param>
        /// <param name="clientSecret">Client secret as a personal access token (PAT) as assigned by the OXPd Client Registration service</param>
        /// <param name="requestMethod">HTTP request method to be used in signing</param>
        /// <param name="requestUri">HTTP request URI to be used in signing</param>
        /// <param name="signedRequestHeaders">Dictionary of HTTP request headers to be used in signing, 
        /// must contain at least a 'Host' entry, may contain additional headers, headers will be 
        /// alphabetized and canonicalized as prescribed by the OXPdWeb Services specification at https://developers.hp.com/hp-imaging-oxpd</param>
        /// <param name="requestPayload">If the HTTP request contains a payload, this parameter should be the HTTP request 
        /// payload as a byte array to be used in signing, if no payload, should be null or a 
        /// zero-length array</param>
        /// <param name="requestTime">
        /// HTTP request time in string format yyyyMMdd'T'HHmmssSS"Z" in UTC time format, 
        /// for example 20190630T193938Z</param>
        /// <returns>HTTP signature as prescribed by the OXPd Web Services specification</returns>
        public string CreateSignature(string clientId, string clientSecret, string requestMethod, Uri requestUri, Dictionary<string, string> signedRequestHeaders, byte[] requestPayload, string requestTime)
        {
            // Get the HMAC signing key
            var signingKey = GetSigningKey(clientSecret, requestTime);

            // Get the Canonical Request Header Names
            var canonicalRequestHeaderNames = this.GetCanonicalRequestHeaderNames(signedRequestHeaders);

            // Get the Canonical Request Headers
            var canonicalRequestHeaders = this.GetCanonicalRequestHeaders(signedRequestHeaders);

            // Get the Canonical Request
            var canonicalRequest = GetCanonicalRequest(requestMethod, requestUri, canonicalRequestHeaderNames, canonicalRequestHeaders, requestPayload);

            // Get the string to sign
            var stringToSign = GetStringToSign(requestTime, canonicalRequest);

            // Return the HMAC digest
            var signature = ComputeHMACSHA256(signingKey, Encoding.UTF8.GetBytes(stringToSign));
            // The signature returned is bare Base64; the scheme-formatted wrapper is produced by
            // CreateSchemeFormattedSignature.
            var signatureAsBase64String = Convert.ToBase64String(signature);
            
            // The HMAC digest is the value of the signature portion of the scheme-formatted signature
            return signatureAsBase64String;
        }

            /// <summary>
            /// Computes an HMAC signature for an OXPd HTTP request 
            /// as prescribed by the OXPd Web Services specification at https://developers.hp.com/hp-imaging-oxpd
            /// </summary>
            /// <param name="clientId">Client identifier as assigned by the OXPd Client Registration service</param>
            /// <param name="clientSecret">Client secret as a personal access token (PAT) as assigned by the OXPd Client Registration service</param>
            /// <param name="requestMethod">HTTP request method to be used in signing</param>
            /// <param name="requestUri">HTTP request URI to be used in signing</param>
            /// <param name="signedRequestHeaders">Dictionary of HTTP request headers to be used in signing, 
            /// must contains at least a 'Host' entry, may contain additional headers, headers will be 
            /// alphabetized and canonicalized as prescribed by the OXPdWeb Services specification at https://developers.hp.com/hp-imaging-oxpd</param>
            /// <param name="requestPayload">If the HTTP request contains a payload, this parameter should be the HTTP request 
            /// payload as a byte array to be used in signing, if no payload, should be null or a 
            /// zero-length array</param>
            /// <param name="requestTime">
            /// HTTP request time in string format yyyyMMdd'T'HHmmssSS"Z" in UTC time format, 
            /// for example 20190630T193938Z</param>
            /// <returns>HTTP scheme-formatted signature as prescribed by the OXPd Web Services specification</returns>
        public string CreateSchemeFormattedSignature(string clientId, string clientSecret, string requestMethod, Uri requestUri, Dictionary<string, string> signedRequestHeaders, byte[] requestPayload, string requestTime)
        {
            // Get the Canonical Request Header Names
            string canonicalRequestHeaderNames = GetCanonicalRequestHeaderNames(signedRequestHeaders);

            // Create the digest
            string signature = CreateSignature(clientId, clientSecret, requestMethod, requestUri, signedRequestHeaders, requestPayload, requestTime);

            // The full signature as prescribed by OXPd, see the OXPD_HMAC_FORMAT constant
            return string.Format(OXPD_HMAC_FORMAT, clientId, canonicalRequestHeaderNames, signature);
        }

        /// <summary>
        /// Computes and validates an HMAC signature for an OXPd HTTP request 
        /// as prescribed by the OXPd Web Services specification at https://developers.hp.com/hp-imaging-oxpd
        /// </summary>
        /// <param name="clientId">Client identifier as assigned by the OXPd Client Registration service</param>
        /// <param name="clientSecret">Client secret as a personal access token (PAT) as assigned by the OXPd Client Registration service</param>
        /// <param name="requestMethod">HTTP request method to be used in signing</param>
        /// <param name="requestUri">HTTP request URI to be used in signing</param>
        /// <param name="signedRequestHeaders">Dictionary of HTTP request headers to be used in signing, 
        /// must contain at least a 'Host' entry, may contain additional headers, headers will be 
        /// alphabetized and canonicalized as prescribed by the OXPdWeb Services specification at https://developers.hp.com/hp-imaging-oxpd</param>
        /// <param name="requestPayload">If the HTTP request contains a payload, this parameter should be the HTTP request 
        /// payload as a byte array to be used in signing, if no payload, should be null or a 
        /// zero-length array</param>
        /// <param name="requestTime">
        /// HTTP request time in string format yyyyMMdd'T'HHmmssSS"Z" in UTC time format, 
        /// for example 20190630T193938Z</param>
        /// <param name="signatureToValidate">
        /// HTTP signature to be valildated as prescribed by the OXPd Web Services specification at 
        /// https://developers.hp.com/hp-imaging-oxpd</param>
        /// <returns>true if the signature computation matches the signature to be valdated, false otherwise</returns>
        public bool IsSignatureValid(string clientId, string clientSecret, string requestMethod, Uri requestUri, Dictionary<string, string> signedRequestHeaders, byte[] requestPayload, string requestTime, string signatureToValidate)
        {
            // Get the HMAC signing key
            var signingKey = GetSigningKey(clientSecret, requestTime);

            // Get the Canonical Request Header Names
            var canonicalRequestHeaderNames = this.GetCanonicalRequestHeaderNames(signedRequestHeaders);

            // Get the Canonical Request Headers
            var canonicalRequestHeaders = this.GetCanonicalRequestHeaders(signedRequestHeaders);

            // Get the Canonical Request
            var canonicalRequest = GetCanonicalRequest(requestMethod, requestUri, canonicalRequestHeaderNames, canonicalRequestHeaders, requestPayload);

            // Get the string to sign
            var stringToSign = GetStringToSign(requestTime, canonicalRequest);

            // Return the HMAC digest
            var signature = ComputeHMACSHA256(signingKey, Encoding.UTF8.GetBytes(stringToSign));
            // Validation repeats the signing steps exactly, so any change to canonicalisation must
            // keep both paths in step.
            var signatureAsBase64String = Convert.ToBase64String(signature);

            // Compares the base-64 encoded strings
            return FixedTimeEquals(signatureAsBase64String, signatureToValidate);
        }

        /// <summary>
        /// Compares two strings ordinally in time that does not depend on where they first differ
        /// </summary>
        /// <param name="left">First string</param>
        /// <param name="right">Second string</param>
        /// <returns>true if both strings are non-null and equal, false otherwise</returns>
        private static bool FixedTimeEquals(string left, string right)
        {
            // A null on either side is treated as a mismatch instead of raising an exception.
            if (left == null || right == null) { return false; }

            // A difference in length is folded into the result, so a string that is a prefix of
            // the other never matches; only the shorter length is scanned.
            var difference = left.Length ^ right.Length;
            var length = Math.Min(left.Length, right.Length);
            for (var index = 0; index < length; index++)
            {
                // Differences are accumulated rather than returned early, so the loop always runs
                // the full shared length.
                difference |= left[index] ^ right[index];
            }

            return difference == 0;
        }
    }
}
