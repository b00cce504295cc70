using System;

namespace Evritro.Mps.SecureReleaseSettingsService
{
    /// <summary>
    /// Enumeration to list all release types for secure release
    /// </summary>
    [Flags]
    [Serializable]
    public enum ReleaseType
    {
        /// <summary>
        /// Flags enum: values are powers of two so they combine, e.g. MobileRelease | ProximityCard
        /// = 3. Zero means none set.
        /// </summary>
        Unknown = 0,
        MobileRelease = 1,
        ProximityCard = 2,
        UsernameAndPassword = 4,
        SR25 = 8
    }
}
