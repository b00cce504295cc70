/*
 * Declares a memberless record, so all its instances are equal by value.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public record UpdateScanDefaultRequest;
