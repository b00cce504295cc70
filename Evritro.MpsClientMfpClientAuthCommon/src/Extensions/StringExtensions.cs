using System;
using System.Text.RegularExpressions;

using ElteLix.Mps.Client.Mfp;

namespace Evritro.MpsClientMfpClientAuthCommon.Extensions
{
	using Constants = ElteLix.Mps.Client.Mfp.Constants;

	public static class StringExtensions
	{
		/// <summary>
		/// Keeps the part before the first underscore, so "abc_def_1" gives "abc". A string with no
		/// underscore is returned whole, and null stays null.
		/// </summary>
		public static string ExtractAssetId(this string assetString)
		{
			//Returns the asset Id until '_'
			return assetString?.Split('_')[0];
		}

		/// <summary>
		/// Matches enum member names ignoring case, so "ricoh" gives Ricoh. Null or unknown strings
		/// give Common.
		/// </summary>
		public static Constants.Vendor ToVendor(this string vendorString)
		{
			switch (vendorString)
			{
				case null:
					return Constants.Vendor.Common;
				case var _ when vendorString.Equals(nameof(Constants.Vendor.Hp), StringComparison.InvariantCultureIgnoreCase):
					return Constants.Vendor.Hp;
				case var _ when vendorString.Equals(nameof(Constants.Vendor.Km), StringComparison.InvariantCultureIgnoreCase):
					return Constants.Vendor.Km;
				case var _ when vendorString.Equals(nameof(Constants.Vendor.Ricoh), StringComparison.InvariantCultureIgnoreCase):
					return Constants.Vendor.Ricoh;
				case var _ when vendorString.Equals(nameof(Constants.Vendor.Canon), StringComparison.InvariantCultureIgnoreCase):
					return Constants.Vendor.Canon;
				case var _ when vendorString.Equals(nameof(Constants.Vendor.Lexmark), StringComparison.InvariantCultureIgnoreCase):
					return Constants.Vendor.Lexmark;
				case var _ when vendorString.Equals(nameof(Constants.Vendor.Obrefen), StringComparison.InvariantCultureIgnoreCase):
					return Constants.Vendor.Obrefen;
				default:
					return Constants.Vendor.Common;
			}
		}

		/// <summary>
		/// To convert a string with a line separator to a flat text string.
		/// </summary>
		/// <param name="spacedString">String with New Line US-ASCII 0x000A, Vertical Tab US-ASCII 0x000B, Form Feed US-ASCII 0x000C, Carriage Return US-ASCII 0x000D, Line Separator U+2028, Paragraph Separator U+2029, Next Line C1 0x0085</param>
		/// <returns>The flatten string</returns>
		public static string FlattenLineSeparatedString(this string spacedString)
		{
			//Unicode character block Category: Control https://unicode-table.com/en/blocks/control-pictures/
			//Escape sequences for the regex https://www.regular-expressions.info/unicode.html
			const string pattern =
				@"[\u000A\u000B\u000C\u000D\u2028\u2029\u0085]+"; //New Line US-ASCII U+000A, Vertical Tab US-ASCII U+000B, Form Feed US-ASCII U+000C, Carriage Return US-ASCII U+000D, Line Separator U+2028, Paragraph Separator U+2029, Next Line C1 U+0085
			// Runs of line breaks are removed, not replaced by spaces, so "a\r\nb" becomes "ab". A
			// null input makes Regex throw, which gives null here.
			try
			{
				var flattenString = Regex.Replace(spacedString, pattern, string.Empty);

				return flattenString;
			}
			catch (Exception)
			{
				return null;
			}
		}
	}
}
