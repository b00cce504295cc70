/*
 * Scan sides; SingleSided is 0 and the default, DoubleSided is 1.
 */
using System;

namespace Evritro.Mps.SecureReleaseSettingsService;

[Serializable]
public enum ScanSides
{
    SingleSided,
    DoubleSided
}
