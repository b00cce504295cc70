/*
 * Declares a record with no members; any two instances compare equal.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public record UpdateScanToEmailRequest;
