/*
 * Pairs an asset with the device profile assigned to it.
 */
using System;

namespace Evritro.Mps.SecureReleaseSettingsService;

public class AssetProfile
{
    public Guid AssetId { get; set; }
    public Guid ProfileId { get; set; }
    public string ProfileName { get; set; }
}
