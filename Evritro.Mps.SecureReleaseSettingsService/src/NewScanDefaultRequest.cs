/*
 * Declares a record with no members, so any two instances compare equal.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public record NewScanDefaultRequest;
