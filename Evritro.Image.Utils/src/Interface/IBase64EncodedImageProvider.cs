/*
 * Contract for fetching icon bitmaps as bytes. Every method reports its outcome as a GenericResult
 * and hands the bytes back through an out parameter. The image is chosen from device UI attributes
 * plus a theme name, from a UI profile with presentation and usage, or from a file path.
 */
using Evritro.Image.Utils.Enums;
using Evritro.Image.Utils.Implementation;
using OXPd.Common;

namespace Evritro.Image.Utils.Interface
{
    /// <summary>
    /// Supplies the icons shown for the application on a device's control panel.
    /// </summary>
    public interface IBase64EncodedImageProvider
    {
        GenericResult GetHomeScreenIconAsByteArray(KeyValuePair[] uiAttributes, string themeName, out byte[] imageAsByteArray, bool scaleDown = false);
        GenericResult GetImageAsByteArray(UiProfile uiProfile, UiPresentation uiPresentation, ImageUsage imageUsage, string themeName, out byte[] imageAsByteArray, bool scaleDown = false);
        GenericResult GetHomeScreenIconByTypeAsByteArray(KeyValuePair[] uiAttributes, string themeName, out byte[] imageAsByteArray);
        GenericResult GetImageAsByteArray(string filePath, out byte[] imageAsByteArray);
    }
}
