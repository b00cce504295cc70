/*
 * Fills the shared service client options with the feature-flags names, base URL constant and SDK
 * version.
 */
namespace Evritro.FeatureFlags;

public class FeatureFlagsServiceClientOptions() : Evritro.Kiota.Abstractions.ServiceClientOptions("feature-flags", "FeatureFlags", Constants.BaseUrl)
{
    public override string? ProductPrefix => "feature-flags";

    public override string? SdkVersion => Constants.SdkVersion;
}
