/*
 * Declares an empty record whose instances are all equal under value equality.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public record UpdateScanToFaxRequest;
