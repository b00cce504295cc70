/*
 * Declares an empty record whose instances all compare equal under record value equality.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public record NewScanToFaxRequest;
