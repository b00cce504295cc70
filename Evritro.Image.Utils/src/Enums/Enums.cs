/*
 * Closed sets of brand, theme, UI presentation, UI profile and image usage values used to pick
 * icons.
 */
namespace Evritro.Image.Utils.Enums
{
    public enum Brand
    {
        Evritro,
        HewlettPackard
    }

    public enum ThemeId
    {
        /// <summary>
        /// Unknown comes first, so it is ThemeId's default (zero) value.
        /// </summary>
        Unknown,
        Windjammer,
        Opus
    }

    public enum UiPresentation
    {
        Windjammer,
        Omni
    }

    /// <summary>
    /// Device UI profiles (control panel families).
    /// </summary>
    public enum UiProfile
    {
        Mf11,
        Mf15,
        Wj15,
        Wj21,
        Wj26,
        Wj27,
        Wj40
    }

    public enum ImageUsage
    {
        ControlPanel
    }
}
