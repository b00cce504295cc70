namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevResExtStartJobNS
{
    /// <summary>
    /// 印刷ファイルのPDL種別
    /// </summary>
    public enum PrintFileTypes
    {
        /// 不図案出力
        NoOutput = -1,

        /// 未定義
        Undefine,

        /// PCL
        PCL,

        /// PostScript
        POSTSCRIPT,

        /// PCLXL
        PCLXL,

        /// PDF
        PDF,

        /// TIFF
        TIFF,

        /// JPEG
        JPEG,

        /// XPS
        XPS,
        Pcl = 0,
        PclXl = 1,
        Pdf = 2,
        PostScript = 3,
        Tiff = 4,
        Jpeg = 5,
        Unknown = 6,
        Xps = 7
    }
}
