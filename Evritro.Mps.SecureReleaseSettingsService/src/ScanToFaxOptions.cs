/*
 * SMTP, gateway and address settings for sending scans as fax by email. The string fields default
 * to empty, but EmailToFaxGatewayOptions defaults to null.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public class ScanToFaxOptions
{
    public string SmtpServer { get; set; } = string.Empty;
    public int SmtpPort { get; set; } = 25;
    public string SmtpUsername { get; set; } = string.Empty;
    public string EncryptedSmtpPassword { get; set; } = string.Empty;
    public bool EnableSslTls { get; set; }
    public int MaximumFileSize { get; set; } = 5242880; // 5 Mb = 5 * 1024 * 1024
    /// <summary>
    /// This is the only options object here without a default value.
    /// </summary>
    public EmailToFaxGatewayOptions EmailToFaxGatewayOptions { get; set; }
    public string CompanyDomain { get; set; } = string.Empty;
    public string DedicatedFaxEmailAddress { get; set; } = string.Empty;
    /// <summary>
    /// The flag that says whether this uses the same settings as scan to email.
    /// </summary>
    public bool UseSameSettingsAsScanToEmail { get; set; }
}
