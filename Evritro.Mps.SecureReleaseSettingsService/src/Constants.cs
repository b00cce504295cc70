namespace Evritro.Mps.SecureReleaseSettingsService;

public static class Constants
{
    // The name of the service. This is used to uniquely identify the service. It should match the service discovery name.
    public const string ServiceName = "secure-release-settings";

    /// <summary>
    /// Configuration section name read for this service's settings; renaming it breaks binding of
    /// existing configuration files.
    /// </summary>
    public const string ConfigKey = "SecureReleaseSettings";

    public const string BasePath = "SecureReleaseSettingsService";

    /// <summary>
    /// TrimEnd('/') removes a trailing slash, so callers can append "/path" without producing a
    /// double slash; the literal has none today, so the call only matters if the address is edited.
    /// </summary>
    public static readonly string BaseUrl = "http://secure-release-settings/SecureReleaseSettingsService".TrimEnd('/');

    public const string ConfigKeyEnvironment = "Environment";
    public const string ConfigKeyRabbitMq = "RabbitMq";
    public const string LegacyServiceName = "SecureReleaseSettingsService";
    /// <summary>
    /// These two strings are descriptive texts rather than keys, so changing the wording changes
    /// whatever value consumers compare against.
    /// </summary>
    public const string UseIdentityApiForPassCodes =
        "Use identity-api to manage pin/pass code settings 'http://identity-api/{customer-id}/api/identity-options/pass-code-options'";
    public const string UseNewReleaseMethodsSettings =
        "Use new release methods to handle how user sign in on mfp";
}
