/*
 * Turns the value of an HTTP Basic authorization header into a username and password.
 * TryParseBasicAuthHeader checks the value step by step and returns false with an error response
 * at the first failure, without throwing for any of these checks. ParseBasicAuthHeader wraps it
 * and turns such a failure into an exception that carries the error description. Successful and
 * failed outcomes share one response type, told apart by IsError.
 */
using ElteLix.Mps.Client.Mfp.AssetTokenValidator.Interfaces;
using System;
using System.Linq;
using System.Text;

namespace ElteLix.Mps.Client.Mfp.AssetTokenValidator
{
    public class BasicAuthHeaderParser : IBasicAuthHeaderParser
    {
        private const string Prefix_Basic_Auth = "Basic ";
        public IBasicAuthHeaderParserResponse ParseBasicAuthHeader(string basicAuthHeader)
        {
            IBasicAuthHeaderParserResponse parserResponse;
            if (TryParseBasicAuthHeader(basicAuthHeader, out parserResponse))
            {
                return parserResponse;
            }
            // parserResponse is set here because every false return from TryParseBasicAuthHeader
            // first assigns an error response.
            throw new Exception("[BasicAuthHeaderParser.ParseBasicAuthHeader] " + parserResponse.ErrorDescription);
        }

        public bool TryParseBasicAuthHeader(string basicAuthHeader, out IBasicAuthHeaderParserResponse basicAuthHeaderParserResponse)
        {
            if (basicAuthHeader == null)
            {
                basicAuthHeaderParserResponse = GetErrorResponse("Header is null.");
                return false;
            }
            // The scheme must match exactly, including its trailing space, so a bare "Basic" or a
            // lowercase "basic x" is reported as not a Basic auth header.
            if (!basicAuthHeader.StartsWith(Prefix_Basic_Auth))
            {
                basicAuthHeaderParserResponse = GetErrorResponse("Header is not a Basic auth header.");
                return false;
            }
            byte[] decodedBytes;
            try
            {
                decodedBytes = Convert.FromBase64String(basicAuthHeader.Replace(Prefix_Basic_Auth, ""));
            }
            catch (FormatException)
            {
                basicAuthHeaderParserResponse = GetErrorResponse("Header is not valid Base64.");
                return false;
            }
            var authHeaderDecoded = Encoding.UTF8.GetString(decodedBytes);
            var splitted = authHeaderDecoded.Split(':');
            string username = null;
            string password = null;
            // Exactly one colon is required. Decoded "user:pass" gives Username "user" and
            // Password "pass", "user:" gives an empty password, and "user:pa:ss" splits into three
            // parts and fails.
            if (splitted.Count() == 2)
            {
                username = splitted[0];
                password = splitted[1];
            }
            else
            {
                basicAuthHeaderParserResponse = GetErrorResponse("Incorrect number of username/password parts.");
                return false;
            }
            basicAuthHeaderParserResponse = new BasicAuthHeaderParserResponse()
            {
                Password = password,
                Username = username,
                IsError = false,
                ErrorDescription = null
            };
            return true;
        }
        private IBasicAuthHeaderParserResponse GetErrorResponse(string errorDescription)
        {
            return new BasicAuthHeaderParserResponse()
            {
                Password = null,
                Username = null,
                IsError = true,
                ErrorDescription = errorDescription
            };
        }
    }
}
