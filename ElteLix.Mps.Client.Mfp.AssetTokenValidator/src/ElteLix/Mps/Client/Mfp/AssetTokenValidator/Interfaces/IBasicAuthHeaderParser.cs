/*
 * Contract for parsing Basic header values, either by throwing on failure or by returning false
 * with an error response.
 */
namespace ElteLix.Mps.Client.Mfp.AssetTokenValidator.Interfaces
{
    public interface IBasicAuthHeaderParser
    {
        IBasicAuthHeaderParserResponse ParseBasicAuthHeader(string basicAuthHeader);
        bool TryParseBasicAuthHeader(string basicAuthHeader, out IBasicAuthHeaderParserResponse basicAuthHeaderParserResponse);
    }
}
