using Evritro.Image.Utils.Interface;

namespace Evritro.Image.Utils.Implementation
{
    /// <summary>
    ///     Describes all of the attributes of an application's icon
    /// </summary>
    public class IconAttributes : IIconAttributes
    {
        /// <summary>
        ///     The icon's height in pixels
        /// </summary>
        public int Height { get; set; }

        /// <summary>
        ///     The icon's width in pixels
        /// </summary>
        public int Width { get; set; }

        /// <summary>
        ///     Whether to colorize the icon
        /// </summary>
        public bool IsColor { get; set; }

        /// <summary>
        ///     The file formats supported by this icon. GIF is recommended.
        /// </summary>
        public string SupportedFormats { get; set; }

        /// <summary>
        ///     The color depth of the icon
        /// </summary>
        public int BitsPerPixel { get; set; }
    }
}
