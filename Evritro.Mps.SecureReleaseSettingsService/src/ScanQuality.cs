/*
 * Scan qualities numbered Medium 0, High 1, Low 2, so the numbers don't rank quality.
 */
using System;

namespace Evritro.Mps.SecureReleaseSettingsService;

[Serializable]
public enum ScanQuality
{
    Medium,
    High,
    /// <summary>
    /// Add new members after Low; inserting earlier would shift the numbers of those below.
    /// </summary>
    Low
}
