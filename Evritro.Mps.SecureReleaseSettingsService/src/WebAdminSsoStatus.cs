/*
 * Three web admin SSO states; Disabled is 0, so an unset value reads Disabled.
 */
namespace Evritro.Mps.SecureReleaseSettingsService
{
    public enum WebAdminSsoStatus
    {
        Disabled,
        SsoEnabled,
        ScimEnabled
    }
}
