using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_6Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// Data type of printed file.
    /// </summary>
    public enum PrintFileTypes
    {
        /// <summary>
        /// No output
        /// </summary>
        NoOutput = -1,
        /// <summary>
        /// Undefine
        /// </summary>
        Undefine,
        /// <summary>
        /// PCL
        /// </summary>
        PCL,
        /// <summary>
        /// POSTSCRIPT
        /// </summary>
        POSTSCRIPT,
        /// <summary>
        /// PCL XL
        /// </summary>
        PCLXL,
        /// <summary>
        /// PDF
        /// </summary>
        PDF,
        /// <summary>
        /// TIFF
        /// </summary>
        TIFF,
        /// <summary>
        /// JPG
        /// </summary>
        JPEG,
        /// <summary>
        /// XPS
        /// </summary>
        XPS,
        PS = 0
    }
}
