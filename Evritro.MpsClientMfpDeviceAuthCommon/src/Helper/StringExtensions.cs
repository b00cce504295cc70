/*
 * Takes the text before a string's first underscore, so "abc_1_2" gives "abc"; null yields null.
 */
namespace Evritro.MpsClientMfpDeviceAuthCommon.Helper
{
    public static class StringExtensions
    {
        public static string ExtractAssetId(this string assetString)
        {
            return assetString?.Split('_')[0];
        }
    }
}
