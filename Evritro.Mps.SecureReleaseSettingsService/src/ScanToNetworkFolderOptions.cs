/*
 * Encrypted credentials and the target path for scan to network folder, all defaulting to empty
 * strings.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public class ScanToNetworkFolderOptions
{
    public string EncryptedUserName { get; set; } = string.Empty;
    public string EncryptedPassword { get; set; } = string.Empty;
    public string NetworkPath { get; set; } = string.Empty;
}
