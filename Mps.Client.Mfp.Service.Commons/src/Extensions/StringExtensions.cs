using System.Text.RegularExpressions;

namespace Mps.Client.Mfp.Service.Commons.Extensions
{
    public static partial class StringExtensions
    {
        private static readonly Regex LineSeparators = new Regex("[\u000A\u000B\u000C\u000D\u2028\u2029\u0085]+");

        /// <summary>
        /// Removes every run of line separators (LF, VT, FF, CR, U+2028, U+2029, NEL), so "a\r\nb" becomes "ab";
        /// null stays null.
        /// </summary>
        public static string FlattenLineSeparatedString(this string spacedString)
        {
            return spacedString == null ? null : LineSeparators.Replace(spacedString, string.Empty);
        }
    }
}
