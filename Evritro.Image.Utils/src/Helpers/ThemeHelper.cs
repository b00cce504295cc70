/*
 * Reports whether a theme name equals "evritroCloud", ignoring case; null never matches.
 */
using System;

namespace Evritro.Image.Utils.Helpers
{
    public static class ThemeHelper
    {
        public static bool IsEvritroCloudTheme(string themeName)
        {
            return string.Equals(themeName, "evritroCloud", StringComparison.OrdinalIgnoreCase);
        }
    }
}
