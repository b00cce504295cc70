/*
 * Lists the assets assigned to a profile, with the profile's name and default flag.
 */
using System;
using System.Collections.Generic;

namespace Evritro.Mps.SecureReleaseSettingsService;

public class ProfileAssetSummary
{
    public Guid ProfileId { get; set; }
    public string ProfileName { get; set; }
    public bool IsDefaultProfile { get; set; }
    public ICollection<Guid> AssignedAssets { get; set; }
}
