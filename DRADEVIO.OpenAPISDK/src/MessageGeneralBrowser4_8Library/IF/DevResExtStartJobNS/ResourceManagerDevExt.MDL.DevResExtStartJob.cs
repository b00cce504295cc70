/*
 * Maps print file formats to fixed integers, so stored or exchanged values stay stable.
 */
namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtStartJobNS
{
    public enum PrintFileTypes
    {
        /// <summary>
        /// The only negative value, kept apart from zero.
        /// </summary>
        NoOutput = -1,
        Undefine = 0,
        PCL = 1,
        POSTSCRIPT = 2,
        PCLXL = 3,
        PDF = 4,
        TIFF = 5,
        JPEG = 6,
        XPS = 7
    }
}
