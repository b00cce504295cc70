/*
 * Three release options; Optimized is 0, so an unset value means Optimized.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public enum ReleaseOptions
{
    Optimized,
    AllJobs,
    SelectFromList
}
