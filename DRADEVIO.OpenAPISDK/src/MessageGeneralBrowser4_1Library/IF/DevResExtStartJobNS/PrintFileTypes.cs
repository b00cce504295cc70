namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_1Library.IF.DevResExtStartJobNS
{
    /// <summary> ContainedFormat% 紙文書形式 (共有 </summary>
    public enum PrintFileTypes : int
    {
        /// <summary>
        /// An unset field defaults to Undefine (0), not NoOutput, so NoOutput must be assigned
        /// explicitly.
        /// </summary>
        NoOutput = -1, //SC_INVALID

        Undefine = 0, //SC_UNDEFINE
        PCL = 1, //SC_PCL
        POSTSCRIPT = 2, //SC_POSTSCRIPT
        PCLXL = 3, //SC_PCLXL
        PDF = 4, //SC_PDF
        TIFF = 5, //SC_TIFF
        JPEG = 6, //SC_JPEG
        XPS = 7, //SC_XPS,
        NOOUTPUT = 8,
        UNKNOWN = 9
    }
}
