/*
 * SMTP and delivery settings for scan to email, with defaults so that a new instance has no null
 * strings.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public class ScanToEmailOptions
{
    public string SmtpServer { get; set; } = string.Empty;
    /// <summary>
    /// 25 is the standard SMTP port and is used when none is set.
    /// </summary>
    public int SmtpPort { get; set; } = 25;
    public string SmtpUsername { get; set; } = string.Empty;
    public string FromAddress { get; set; } = string.Empty;
    public string EncryptedSmtpPassword { get; set; } = string.Empty;
    public bool EnableSslTls { get; set; }
    /// <summary>
    /// 1048576 bytes is 1024 * 1024.
    /// </summary>
    public int MaximumFileSize { get; set; } = 1048576; // 1Mb
    public bool IsToEmailEditable { get; set; }
    public bool Office365EmailEnabled { get; set; }
    /// <summary>
    /// Enables configuration of the sender (from) address.
    /// </summary>
    public bool FromAddressConfigurationEnabled { get; set; }
}
