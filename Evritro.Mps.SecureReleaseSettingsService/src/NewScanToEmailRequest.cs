/*
 * Declares a memberless record; being a record, instances compare by value and all are equal.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public record NewScanToEmailRequest;
