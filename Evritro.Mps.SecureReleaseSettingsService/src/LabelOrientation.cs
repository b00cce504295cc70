/*
 * Four label orientations numbered in declaration order; LeftRight is 0 and the default.
 */
using System;

namespace Evritro.Mps.SecureReleaseSettingsService;

[Serializable]
public enum LabelOrientation
{
    LeftRight,
    RightLeft,
    TopBottom,
    BottomTop
}
