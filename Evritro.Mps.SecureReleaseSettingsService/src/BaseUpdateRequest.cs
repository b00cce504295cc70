/*
 * Declares an abstract record with no members, which cannot be created directly, only derived
 * from.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public abstract record BaseUpdateRequest;
