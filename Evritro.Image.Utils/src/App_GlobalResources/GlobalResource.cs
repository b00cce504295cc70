/*
 * Fixed English messages. Each is an expression-bodied property, so every read returns the same
 * literal text and nothing is loaded from resource files.
 */
namespace Evritro.Image.Utils.App_GlobalResources
{
    /// <summary>
    /// Messages the image provider reports.
    /// </summary>
    public static class GlobalResource
    {
        public static string ERROR_GETTING_BYTE_ARRAY => "Unable to get the image as a byte array.";
        public static string ERROR_INVALID_UI_PROFILE => "The UI profile is not supported for this presentation and usage.";
        public static string ERROR_NO_ICON_FOR_WJ40 => "There is no icon for the WJ40 UI profile.";
        public static string IMAGE_PATH_NOT_PROVIDED => "No image file path was provided.";
    }
}
