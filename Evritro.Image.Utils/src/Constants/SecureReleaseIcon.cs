/*
 * Holds ready-made Base64 strings of square 24-bit bitmaps, one set per brand colour (Pumpkin,
 * CloudBlue, HpBlue), each at 66, 64, 90 and 140 pixels. IconBitmap draws them all when each class
 * is first touched, and they never change afterwards.
 */
using Evritro.Image.Utils.Helpers;

namespace Evritro.Image.Utils.Constants
{
    /// <summary>
    /// Base64 release icons: one Windjammer icon for every device, and Omni icons by size.
    /// </summary>
    public static class SecureReleaseIcon
    {
        /// <summary>
        /// 66 by 66, the same edge as the 24-bit Windjammer size in Base64EncodedIcons.
        /// </summary>
        public static readonly string WjAll = IconBitmap.CreateBase64(66, IconBitmap.Pumpkin);
        public static readonly string Omni64PxPumpkin = IconBitmap.CreateBase64(64, IconBitmap.Pumpkin);
        public static readonly string Omni90PxPumpkin = IconBitmap.CreateBase64(90, IconBitmap.Pumpkin);
        public static readonly string Omni140PxPumpkin = IconBitmap.CreateBase64(140, IconBitmap.Pumpkin);
    }

    public partial class EvritroCloudSecureReleaseIcon
    {
        /// <summary>
        /// Same four sizes as SecureReleaseIcon, but drawn in CloudBlue, whatever the field names
        /// say.
        /// </summary>
        public static readonly string WjAll = IconBitmap.CreateBase64(66, IconBitmap.CloudBlue);
        public static readonly string Omni64PxPumpkin = IconBitmap.CreateBase64(64, IconBitmap.CloudBlue);
        public static readonly string Omni90PxPumpkin = IconBitmap.CreateBase64(90, IconBitmap.CloudBlue);
        public static readonly string Omni140PxPumpkin = IconBitmap.CreateBase64(140, IconBitmap.CloudBlue);
    }

    public static class HpSecurePrintIcon
    {
        public static readonly string WjAll = IconBitmap.CreateBase64(66, IconBitmap.HpBlue);
        public static readonly string Omni64X64 = IconBitmap.CreateBase64(64, IconBitmap.HpBlue);
        public static readonly string Omni90X90 = IconBitmap.CreateBase64(90, IconBitmap.HpBlue);
        public static readonly string Omni140X140 = IconBitmap.CreateBase64(140, IconBitmap.HpBlue);
    }
}
