/*
 * Builds six icon tables once, when the class is first used, by drawing brand-coloured bitmaps
 * through IconBitmap. Create fills each table from a list of height, width and depth triples. It
 * skips any brand whose colour is null. Despite the class name, the values are raw bitmap bytes,
 * not Base64 text.
 */
using System.Collections.Generic;
using System.Linq;
using Evritro.Image.Utils.Helpers;

namespace Evritro.Image.Utils.Constants
{
    /// <summary>
    /// Home-screen icons keyed "&lt;brand&gt;_&lt;height&gt;x&lt;width&gt;_&lt;bitsPerPixel&gt;" (theme tables),
    /// "&lt;brand&gt;_&lt;height&gt;x&lt;width&gt;" (brand tables) and "&lt;brand&gt;_default", for the
    /// sizes IconAttributeProvider lists.
    /// </summary>
    public static class Base64EncodedIcons
    {
        /// <summary>
        /// Each triple is height, width, bits per pixel. These arrays must stay above the tables:
        /// static fields initialise in text order, so a table built first would get null sizes.
        /// </summary>
        private static readonly int[][] OpusSizes = { new[] { 140, 140, 16 }, new[] { 140, 140, 24 }, new[] { 90, 90, 16 }, new[] { 90, 90, 24 }, new[] { 179, 179, 24 } };
        private static readonly int[][] WindjammerSizes = { new[] { 66, 66, 16 }, new[] { 66, 66, 24 }, new[] { 46, 46, 16 }, new[] { 46, 46, 24 }, new[] { 16, 14, 16 } };

        public static readonly Dictionary<string, byte[]> OpusBase64EncodedIcons = Create(OpusSizes, true, IconBitmap.Pumpkin, IconBitmap.HpBlue);
        public static readonly Dictionary<string, byte[]> EvritroCloudOpusBase64EncodedIcons = Create(OpusSizes, true, IconBitmap.CloudBlue, IconBitmap.HpBlue);
        public static readonly Dictionary<string, byte[]> WindjammerBase64EncodedIcons = Create(WindjammerSizes, true, IconBitmap.Pumpkin, IconBitmap.HpBlue);
        /// <summary>
        /// Brand tables merge both size lists and drop the depth from the key. The 16-bit and
        /// 24-bit 140x140 entries therefore collapse into one 24-bit "evritro_140x140" entry, which
        /// leaves seven entries per brand.
        /// </summary>
        public static readonly Dictionary<string, byte[]> EvritroBase64EncodedIcons = Create(OpusSizes, false, IconBitmap.Pumpkin, null, WindjammerSizes);
        public static readonly Dictionary<string, byte[]> EvritroCloudBase64EncodedIcons = Create(OpusSizes, false, IconBitmap.CloudBlue, null, WindjammerSizes);
        public static readonly Dictionary<string, byte[]> HPBase64EncodedIcons = Create(OpusSizes, false, null, IconBitmap.HpBlue, WindjammerSizes);

        private static Dictionary<string, byte[]> Create(int[][] sizes, bool keyWithDepth, int? evritroRgb, int? hpRgb, int[][] moreSizes = null)
        {
            var icons = new Dictionary<string, byte[]>();
            foreach (var brand in new[] { new { Name = "evritro", Rgb = evritroRgb }, new { Name = "hp", Rgb = hpRgb } })
            {
                if (brand.Rgb == null)
                {
                    continue;
                }
                foreach (var s in moreSizes == null ? sizes : sizes.Concat(moreSizes))
                {
                    // The key puts height first, but IconBitmap.Create takes width first, so s[1]
                    // goes before s[0]. For example, {16,14,16} gives the key "evritro_16x14_16"
                    // and a bitmap 14 wide and 16 high.
                    var key = keyWithDepth ? $"{brand.Name}_{s[0]}x{s[1]}_{s[2]}" : $"{brand.Name}_{s[0]}x{s[1]}";
                    icons[key] = IconBitmap.Create(s[1], s[0], keyWithDepth ? s[2] : 24, brand.Rgb.Value);
                }
                // Every brand present also gets a 90x90 24-bit fallback entry, whatever sizes were
                // listed.
                icons[brand.Name + "_default"] = IconBitmap.Create(90, 90, 24, brand.Rgb.Value);
            }
            return icons;
        }
    }
}
