/*
 * Two scan orientations; Landscape is 0 and therefore the default value.
 */
using System;

namespace Evritro.Mps.SecureReleaseSettingsService;

[Serializable]
public enum ScanOrientation
{
    Landscape,
    Portrait
}
