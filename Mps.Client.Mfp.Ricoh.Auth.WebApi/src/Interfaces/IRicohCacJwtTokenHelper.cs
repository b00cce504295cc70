/*
 * Reads a user id from a JWT, validates a token with a client secret, and fetches that secret.
 */
namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Interfaces
{
    public interface IRicohCacJwtTokenHelper
    {
        string GetUserIdFromToken(string jwtToken);

        bool ValidateToken(string jwtTokenWithAdditioanlInfo, string clientSecretKey);

        string GetClientSecret(string _customerKey, string assetId);
    }
}
