/*
 * Declares a record with no members; equality is by value, so every instance matches every other.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public record NewScanToNetworkFolderRequest;
