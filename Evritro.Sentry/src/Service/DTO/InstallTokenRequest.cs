/*
 * Install token request body, carrying its timestamp as a string.
 */
namespace Evritro.Sentry.Service.DTO
{
    public class InstallTokenRequest
    {
        public string DateTimeOffset { get; set; }
    }
}
