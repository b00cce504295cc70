namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_0Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// Print file types.
    /// </summary>
    public enum PrintFileTypes
    {
        /// <summary>
        /// This type means that the PrintExtExecute method will not output any printed data.
        /// </summary>
        NoOutput = -1,
        /// <summary>
        /// Undefined.
        /// </summary>
        Undefine = 0,
        /// <summary>
        /// File format is PCL.
        /// </summary>
        PCL = 1,
        /// <summary>
        /// File format is Postscript.
        /// </summary>
        POSTSCRIPT = 2,
        /// <summary>
        /// File format is PCLXL.
        /// </summary>
        PCLXL = 3,
        /// <summary>
        /// File format is PDF.
        /// </summary>
        PDF = 4,
        /// <summary>
        /// File format is TIFF.
        /// </summary>
        TIFF = 5,
        /// <summary>
        /// File format is JPEG.
        /// </summary>
        JPEG = 6,
        /// <summary>
        /// File format is XPS.
        /// </summary>
        XPS = 7,
        Unknown = 8
    }
}
