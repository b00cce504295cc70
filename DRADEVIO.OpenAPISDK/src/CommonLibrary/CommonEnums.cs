// Values of the common library that the sequence libraries cast to and from the device's numbers. Members the tree
// does not number take the next free number.
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Common.Enum
{
    public enum ItemProtect
    {
        Editable = 0,
        Disabled = 1,
        ReadOnly = 2,
        Hidden = 3,
    }

    public enum BookOriginal
    {
        BookOriginal = 0,
        FrontBackCover = 1,
        FrontCover = 2,
        Separate = 3,
    }

    public enum FrameEraseType
    {
        EntireFrame = 0,
    }

    public enum ScanOriginalType
    {
        Manuscript_CopiedPaper = 0,
        Manuscript_DotMatrixOriginal = 1,
        Manuscript_PhotoOriginal = 2,
        Manuscript_Text = 3,
        Manuscript_TextAndPhotoOriginal = 4,
        Manuscript_TextCompressionOriginal = 5,
    }

    public enum PhotoType
    {
        PhotoType_PhotoPaper = 0,
        PhotoType_PrintedPhoto = 1,
    }

    public enum ScanBackgroundRemovalType
    {
        BleedRemoval = 0,
        DiscolorationAdjustment = 1,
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
