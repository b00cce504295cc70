/*
 * Scan color modes numbered by declaration order: Color 0, Grayscale 1, Mono 2.
 */
using System;

namespace Evritro.Mps.SecureReleaseSettingsService;

[Serializable]
public enum ScanColorMode
{
    Color,
    Grayscale,
    Mono
}
