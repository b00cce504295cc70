// Values of the common library that the sequence libraries cast to and from the device's numbers. Members the tree
// does not number take the next free number; those of a scan setting's original options are the codes that the
// conversions of the device's settings read.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Common.Enum
{
    public enum ItemProtect
    {
        Hidden = 1,
        ReadOnly = 2,
        Disabled = 3,
        Editable = 4,
    }

    public enum BookOriginal
    {
        BookOriginal = 1,
        Separate = 2,
        FrontCover = 3,
        FrontBackCover = 4,
    }

    public enum FrameEraseType
    {
        EntireFrame = 0,
    }

    public enum ScanOriginalType
    {
        Manuscript_Text = 1,
        Manuscript_TextAndPhotoOriginal = 2,
        Manuscript_PhotoOriginal = 3,
        Manuscript_DotMatrixOriginal = 4,
        Manuscript_CopiedPaper = 5,
        Manuscript_TextCompressionOriginal = 6,
    }

    public enum PhotoType
    {
        PhotoType_PhotoPaper = 1,
        PhotoType_PrintedPhoto = 2,
    }

    public enum ScanBackgroundRemovalType
    {
        BleedRemoval = 1,
        DiscolorationAdjustment = 2,
    }
}

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// SSL protocol flags of a message library's send and receive settings (the same numbers as the
    /// sequence libraries' SslProtocolType).
    /// </summary>
    [System.Flags]
    public enum SslProtocolTypeEnum
    {
        Ssl3 = 1,
        Tls = 2,
        Tls11 = 4,
        Tls12 = 8,
    }
}
