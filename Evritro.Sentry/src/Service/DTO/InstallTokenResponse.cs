/*
 * Decoded install token reply: token text, token type and expiry value.
 */
namespace Evritro.Sentry.Service.DTO
{
    public class InstallTokenResponse
    {
        public string AccessToken { get; set; }
        public string TokenType { get; set; }
        public long ExpiresIn { get; set; }
    }
}
