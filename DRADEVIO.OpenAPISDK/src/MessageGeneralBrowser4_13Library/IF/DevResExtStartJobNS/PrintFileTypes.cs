namespace DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_13Library.IF.DevResExtStartJobNS
{
    /// <summary> ジョブ実行依頼通知イベントで指定されるファイルタイプ</summary>
    public enum PrintFileTypes
    {

        /// <summary> 非出力ドキュメント </summary>
        NoOutput = -1,
        /// <summary> 不定 </summary>
        Undefine = 0,
        /// <summary> PCL </summary>
        PCL = 1,
        /// <summary> POSTSCRIPT </summary>
        POSTSCRIPT = 2,
        /// <summary> PCL-XL </summary>
        PCLXL = 3,
        /// <summary> PDF </summary>
        PDF = 4,
        /// <summary> TIFF </summary>
        TIFF = 5,
        /// <summary> JPEG </summary>
        JPEG = 6,
        /// <summary> XPS </summary>
        XPS = 7,
        Postscript = 8,
        XPSDirect = 9
    }
}
