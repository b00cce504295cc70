namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF.DevResExtStartJobNS
{
    /// <summary> 印刷ファイル形式</summary>
    public enum PrintFileTypes
    {
        /// <summary> 印刷ファイル無し </summary>
        NoOutput = -1,
        /// <summary> 印刷ファイル形式定義無し </summary>
        Undefine = 0,
        /// <summary> PCL </summary>
        PCL = 1,
        /// <summary> PS </summary>
        POSTSCRIPT = 2,
        /// <summary> PCLXL </summary>
        PCLXL = 3,
        /// <summary> PDF </summary>
        PDF = 4,
        /// <summary> TIFF </summary>
        TIFF = 5,
        /// <summary> JPEG </summary>
        JPEG = 6,
        /// <summary> XPS </summary>
        XPS = 7,
        Unknown = 8
    }
}
