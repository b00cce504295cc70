/*
 * Declares an empty class; an instance holds no configuration values.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public class UpdateMfp24CardDecodeConfigsRequest
{
}
