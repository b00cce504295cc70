/*
 * Update request for authentication settings; the nullable EmailAuthValue and WebAdminSsoStatus
 * can be null, which lets a request leave those two settings unset.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public class AuthenticationProviderUpdateRequest
{
    public AuthenticationProvider AuthenticationProvider { get; set; }
    public string OpenIdCustomDiscoveryUrl { get; set; }
    public string OpenIdCustomClientId { get; set; }
    public string OpenIdCustomClientSecret { get; set; }
    /// <summary>
    /// Null here differs from false, so a caller can omit the value.
    /// </summary>
    public bool? EmailAuthValue { get; set; }
    public WebAdminSsoStatus? WebAdminSsoStatus { get; set; }
}
