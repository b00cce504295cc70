/*
 * Input record for creating a device profile, with the same settings as DeviceProfile but without
 * ids, default flag or timestamps. Because it is a record, two requests with equal property values
 * compare as equal.
 */
namespace Evritro.Mps.SecureReleaseSettingsService;

public record NewDeviceProfileRequest
{
    public string Name { get; set; }
    public string Description { get; set; }
    public int JobRequestLimit { get; set; }
    public int NetworkTimeout { get; set; }
    public bool CardRegistrationDisabled { get; set; }
    public bool HidePrintAndRetainButton { get; set; }
    public AccessToMoreDeviceFunction? AccessToMoreDeviceFunction { get; set; }
    public bool HidePrintOptionsButton { get; set; }
    /// <summary>
    /// Nullable here, while DeviceProfile.LogOnExperience is not, so the request can leave it
    /// unset.
    /// </summary>
    public LogOnExperience? LogOnExperience { get; set; }
    public bool CloudReleaseDisabled { get; set; }
    public bool GuestPrintDisabled { get; set; }
    public bool OfflinePrintDisabled { get; set; }
    public bool ScanToEnabled { get; set; }
    public bool ScanToOneDriveEnabled { get; set; }
    public bool ScanToSharePointEnabled { get; set; }
    public bool ScanToEmailEnabled { get; set; }
    public bool ScanToFaxEnabled { get; set; }
    public bool ScanToNetworkFolderEnabled { get; set; }
    /// <summary>
    /// Unlike DeviceProfile.ScanDefault, this property has no initializer, so it is null unless the
    /// caller sets it.
    /// </summary>
    public NewScanDefaultRequest ScanDefault { get; set; }
    public NewScanToEmailRequest ScanToEmail { get; set; }
    public NewScanToFaxRequest ScanToFax { get; set; }
    public NewScanToNetworkFolderRequest ScanToNetworkFolder { get; set; }
    public CardReaderSupported CardReaderSupported { get; set; }
    public bool? SecureOnlyPrint { get; set; }
    public string Mfp24SupportedCards { get; set; }
}
