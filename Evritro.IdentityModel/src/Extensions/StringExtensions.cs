/*
 * Null-safe string presence checks: null, empty or whitespace-only strings count as missing, and
 * IsPresent is the exact negation.
 */
namespace Evritro.IdentityModel.Extensions
{
    using System.Diagnostics;

    public static class StringExtensions
    {
        [DebuggerStepThrough]
        public static bool IsPresent(this string value)
        {
            return !string.IsNullOrWhiteSpace(value);
        }

        [DebuggerStepThrough]
        public static bool IsMissing(this string value)
        {
            return string.IsNullOrWhiteSpace(value);
        }
    }
}
