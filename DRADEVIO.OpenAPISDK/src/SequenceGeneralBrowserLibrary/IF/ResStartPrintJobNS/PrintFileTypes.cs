namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS
{
    /// <summary>
    /// Print file type
    /// </summary>
    public enum PrintFileTypes
    {
        /// <summary>
        /// No output
        /// </summary>
        NoOutput = -1,
        /// <summary>
        /// Undefined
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
        XPS = 7
    }
}
