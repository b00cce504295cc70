namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// play type of print file
    /// </summary>
    public enum PrintFileTypes
    {
        /// <summary>
        /// Do not print
        /// </summary>
        NoOutput = -1,

        /// <summary>
        /// Undefined in SDK
        /// </summary>
        Undefine = 0,

        /// <summary>
        /// PCL
        /// </summary>
        PCL = 1,

        /// <summary>
        /// POSTSCRIPT
        /// </summary>
        POSTSCRIPT = 2,

        /// <summary>
        /// PCLXL
        /// </summary>
        PCLXL = 3,

        /// <summary>
        /// PDF
        /// </summary>
        PDF = 4,

        /// <summary>
        /// TIFF
        /// </summary>
        TIFF = 5,

        /// <summary>
        /// JPEG
        /// </summary>
        JPEG = 6,

        /// <summary>
        /// XPS
        /// </summary>
        XPS = 7,
        PS = 8
    }
}
