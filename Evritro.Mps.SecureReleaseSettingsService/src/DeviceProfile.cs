/*
 * Holds a customer's device profile settings: release behaviour, scan destinations with their
 * options, card reader support and audit timestamps.
 */
using System;

namespace Evritro.Mps.SecureReleaseSettingsService;

public class DeviceProfile
{
    public Guid ProfileId { get; set; }
    public Guid CustomerId { get; set; }
    public bool IsDefault { get; set; }
    public string Name { get; set; }
    public string Description { get; set; }
    public int JobRequestLimit { get; set; }
    public int NetworkTimeout { get; set; }
    public bool CardRegistrationDisabled { get; set; }
    public bool HidePrintAndRetainButton { get; set; }
    public bool HidePrintOptionsButton { get; set; }
    public AccessToMoreDeviceFunction? AccessToMoreDeviceFunction { get; set; }
    public LogOnExperience LogOnExperience { get; set; }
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
    /// Only ScanDefault gets an instance at construction, so a new profile never has it null; the
    /// other option objects stay null until set.
    /// </summary>
    public ScanDefaultOptions ScanDefault { get; set; } = new ScanDefaultOptions();
    public ScanToEmailOptions ScanToEmail { get; set; }
    public ScanToFaxOptions ScanToFax { get; set; }
    public ScanToNetworkFolderOptions ScanToNetworkFolder { get; set; }
    public CardReaderSupported CardReaderSupported { get; set; }
    /// <summary>
    /// Nullable, so a profile can carry no secure-only print value at all.
    /// </summary>
    public bool? SecureOnlyPrint { get; set; }
    public string Mfp24SupportedCards { get; set; }
    public DateTime CreatedAt { get; set; }
    /// <summary>
    /// Null until the profile has been updated, while CreatedAt is always a value.
    /// </summary>
    public DateTime? UpdatedAt { get; set; }
}
