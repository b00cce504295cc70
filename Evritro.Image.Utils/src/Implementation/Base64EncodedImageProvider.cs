/*
 * Turns app and device descriptions into icon image bytes for a printer control panel.
 * GetHomeScreenIconAsByteArray and GetHomeScreenIconByTypeAsByteArray read a theme, a
 * control-panel id and, for the second, a UI type from key/value pairs. They ask
 * IconAttributeProvider for that panel's icon size, build a lookup key from brand and size, and
 * read icon bytes from the Base64EncodedIcons tables, falling back to a brand default icon.
 * GetImageAsByteArray either decodes a fixed base64 icon chosen by presentation, UI profile, brand
 * and theme, or loads an image file and re-encodes it as GIF. Every public method reports through
 * a GenericResult, and most failures are logged through the optional Logger.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using OXPd.Common;
using Evritro.Image.Utils.App_GlobalResources;
using Evritro.Image.Utils.Constants;
using Evritro.Image.Utils.Enums;
using Evritro.Image.Utils.Interface;
using Evritro.Image.Utils.Helpers;

namespace Evritro.Image.Utils.Implementation
{
    /// <summary>
    ///     This is the default implementation of the image provider.
    ///     It uses the Evritro and/or HP icons Windjammer and Opus default icons.
    /// </summary>
    public class Base64EncodedImageProvider : IBase64EncodedImageProvider
    {
        /// <summary>
        /// Optional; when null, the private Debug, Warn and Error helpers drop every message.
        /// </summary>
        public ILogger Logger { get; set; }
        /// <summary>
        /// Selects HP icons and "hp" key prefixes only for Brand.HewlettPackard; every other check
        /// is against Brand.Evritro.
        /// </summary>
        public Brand Brand { get; set; }

        /// <summary>
        /// The default brand is Evritro, so callers that pass nothing get Evritro icons.
        /// </summary>
        public Base64EncodedImageProvider(ILogger logger = null, Brand brand = Brand.Evritro)
        {
            Logger = logger;
            Brand = brand;
        }

        /// <summary>
        /// Keys are matched case-insensitively, and any key other than themeid and controlpanelid
        /// is ignored. The icon is looked up by the name "{brand}_{height}x{width}_{bitsPerPixel}",
        /// and on a miss or any exception the method falls back to "{brand}_default". On that
        /// fallback path Success stays false and Error holds the fallback message even when a
        /// default image was found, so a non-null imageAsByteArray is the only sign that a default
        /// was returned.
        /// </summary>
        public GenericResult GetHomeScreenIconAsByteArray(KeyValuePair[] uiAttributes, string themeName,
            out byte[] imageAsByteArray, bool scaleDown = false)
        {
            var result = new GenericResult();
            imageAsByteArray = null;
            // These defaults are used when uiAttributes has no themeid or controlpanelid entry, so
            // an empty array resolves to the Opus photonr size.
            var theme = "opus";
            var appControlPanelId = "photonr";
            var brand = "evritro";
            var defaultIconName = brand + "_default";
            try
            {
                // Get theme and app id
                foreach (var kvp in uiAttributes)
                {
                    // ToLower on a null key, or a foreach over a null uiAttributes array, throws;
                    // the catch below handles it, which leads to the default icon.
                    if (kvp.key.ToLower().Equals("themeid")) theme = kvp.valueString;
                    else if (kvp.key.ToLower().Equals("controlpanelid")) appControlPanelId = kvp.valueString;
                }
                // Returns null for a control panel id that is not in the theme's table; the Height
                // access below then throws, which also routes to the default icon.
                var attributes = IconAttributeProvider.GetIconAttributes(theme, appControlPanelId);

                if (Brand == Brand.HewlettPackard)
                {
                    brand = "hp";
                }
                // Height comes before width. For example, Opus with "photonr" and the Evritro
                // brand gives "evritro_140x140_16".
                defaultIconName = string.Format("{0}_{1}x{2}_{3}", brand, attributes.Height, attributes.Width, attributes.BitsPerPixel);
                
                // The cloud theme selects the cloud Opus table. Only a theme value equal to
                // "opus", ignoring case, reads an Opus table; every other theme value, cloud or
                // not, reads the Windjammer table.
                if (ThemeHelper.IsEvritroCloudTheme(themeName))
                {
                    result.Success = theme.ToLower().Equals("opus")
                    ? Base64EncodedIcons.EvritroCloudOpusBase64EncodedIcons.TryGetValue(defaultIconName, out imageAsByteArray)
                    : Base64EncodedIcons.WindjammerBase64EncodedIcons.TryGetValue(defaultIconName, out imageAsByteArray);

                }
                else
                {
                    result.Success = theme.ToLower().Equals("opus")
                    ? Base64EncodedIcons.OpusBase64EncodedIcons.TryGetValue(defaultIconName, out imageAsByteArray)
                    : Base64EncodedIcons.WindjammerBase64EncodedIcons.TryGetValue(defaultIconName, out imageAsByteArray);
                }

                // Only a successful first lookup returns here; a miss or a caught exception
                // continues to the default-icon fallback.
                if (result.Success) return result;
            }
            catch (Exception ex)
            {
                Error("Exception caught in Base64EncodedImageProvider.GetImageAsByteArray(KeyValuePair[] uiAttributes, out byte[] imageAsByteArray, bool scaleDown = false)");
                Error(ex.Message);
                Error(ex.StackTrace);
                result.Error = GlobalResource.ERROR_GETTING_BYTE_ARRAY ?? "";
                result.Exception = ex;
                result.Success = false;
            }

            // Overwrites any Error set by the catch above, while Exception is kept; Success is
            // already false on every path that reaches this line.
            result.Error = "Base64EncodedImageProvider.GetImageAsByteArray() was unable to get a valid icon for " + defaultIconName + ", returning default image.";
            Error(result.Error);

            try
            {
                // The fallback reads only the Opus tables, cloud or standard, whatever the theme.
                // The TryGetValue result is discarded, so a missing default leaves
                // imageAsByteArray null.
                defaultIconName = brand + "_default";
                if (ThemeHelper.IsEvritroCloudTheme(themeName))
                {
                    Base64EncodedIcons.EvritroCloudOpusBase64EncodedIcons.TryGetValue(defaultIconName, out imageAsByteArray);
                }
                else
                {
                    Base64EncodedIcons.OpusBase64EncodedIcons.TryGetValue(defaultIconName, out imageAsByteArray);
                }
            }
            catch (Exception ex)
            {
                Error("Exception caught in Base64EncodedImageProvider.GetImageAsByteArray() getting default icon.");
                Error(ex.Message);
                Error(ex.StackTrace);
                result.Error = GlobalResource.ERROR_GETTING_BYTE_ARRAY ?? "";
                result.Exception = ex;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Picks a fixed base64 icon and decodes it without consulting IconAttributeProvider.
        /// Convert.FromBase64String throws on malformed text, and the catch below turns that into a
        /// failed result.
        /// </summary>
        public GenericResult GetImageAsByteArray(UiProfile uiProfile, UiPresentation uiPresentation,
            ImageUsage imageUsage, string themeName, out byte[] imageAsByteArray, bool scaleDown = false)
        {
            var result = new GenericResult();
            imageAsByteArray = null;
            try
            {
                switch (uiPresentation)
                {
                    // The Windjammer presentation returns the single full-size icon for any
                    // profile and any usage.
                    case UiPresentation.Windjammer:
                        // Return the Secure Release Windjammer icon
                        if (Brand == Brand.Evritro)
                        {
                            // The cloud theme swaps in the cloud-styled variant of the same icon;
                            // HP icons have no cloud variant.
                            if (ThemeHelper.IsEvritroCloudTheme(themeName))
                            {
                                imageAsByteArray = Convert.FromBase64String(EvritroCloudSecureReleaseIcon.WjAll);
                            }
                            else
                            {
                                imageAsByteArray = Convert.FromBase64String(SecureReleaseIcon.WjAll);
                            }  
                        }
                        else if (Brand == Brand.HewlettPackard)
                            imageAsByteArray = Convert.FromBase64String(HpSecurePrintIcon.WjAll);
                        break;
                    // Omni needs ImageUsage.ControlPanel together with a listed profile; anything
                    // else ends in one of the two error branches.
                    case UiPresentation.Omni:
                        // Omni sizes by profile: Mf11 gets the 64-pixel icon, Mf15 and Wj27 the
                        // 90-pixel one, Wj15 the 140-pixel one, and Wj21 and Wj26 the Windjammer
                        // icon.
                        if (uiProfile == UiProfile.Mf11 && imageUsage == ImageUsage.ControlPanel)
                        {
                            // Return the Secure Release Omni icon
                            if (Brand == Brand.Evritro)
                            {
                                if (ThemeHelper.IsEvritroCloudTheme(themeName))
                                {
                                    imageAsByteArray = Convert.FromBase64String(EvritroCloudSecureReleaseIcon.Omni64PxPumpkin);
                                }
                                else
                                {
                                    imageAsByteArray = Convert.FromBase64String(SecureReleaseIcon.Omni64PxPumpkin);
                                }
                            }
                            else if (Brand == Brand.HewlettPackard)
                                imageAsByteArray = Convert.FromBase64String(HpSecurePrintIcon.Omni64X64);
                        }
                        else if (uiProfile == UiProfile.Mf15 && imageUsage == ImageUsage.ControlPanel)
                        {
                            // Return the Secure Release Omni icon
                            if (Brand == Brand.Evritro)
                            {
                                if (ThemeHelper.IsEvritroCloudTheme(themeName))
                                {
                                    imageAsByteArray = Convert.FromBase64String(EvritroCloudSecureReleaseIcon.Omni90PxPumpkin);
                                }
                                else
                                {
                                    imageAsByteArray = Convert.FromBase64String(SecureReleaseIcon.Omni90PxPumpkin);
                                }
                            }
                            else if (Brand == Brand.HewlettPackard)
                                imageAsByteArray = Convert.FromBase64String(HpSecurePrintIcon.Omni90X90);
                        }
                        else if (uiProfile == UiProfile.Wj15 && imageUsage == ImageUsage.ControlPanel)
                        {
                            // Return the Secure Release Omni icon
                            if (Brand == Brand.Evritro)
                            {
                                if (ThemeHelper.IsEvritroCloudTheme(themeName))
                                {
                                    // scaleDown matters only in this branch. For example, Wj15
                                    // with scaleDown false decodes the 140-pixel icon, and with
                                    // scaleDown true the 90-pixel one.
                                    imageAsByteArray = scaleDown ? 
                                        Convert.FromBase64String(EvritroCloudSecureReleaseIcon.Omni90PxPumpkin) 
                                        : Convert.FromBase64String(EvritroCloudSecureReleaseIcon.Omni140PxPumpkin);
                                }
                                else
                                {
                                    imageAsByteArray = scaleDown ? 
                                        Convert.FromBase64String(SecureReleaseIcon.Omni90PxPumpkin) 
                                        : Convert.FromBase64String(SecureReleaseIcon.Omni140PxPumpkin);
                                }
                            }
                            else if (Brand == Brand.HewlettPackard)
                                imageAsByteArray = scaleDown ? Convert.FromBase64String(HpSecurePrintIcon.Omni90X90) 
                                    : Convert.FromBase64String(HpSecurePrintIcon.Omni140X140);
                        }
                        else if (uiProfile == UiProfile.Wj21 && imageUsage == ImageUsage.ControlPanel)
                        {
                            // Return the Secure Release Windjammer icon
                            if (Brand == Brand.Evritro)
                            {
                                if (ThemeHelper.IsEvritroCloudTheme(themeName))
                                {
                                    imageAsByteArray = Convert.FromBase64String(EvritroCloudSecureReleaseIcon.WjAll);
                                }
                                else
                                {
                                    imageAsByteArray = Convert.FromBase64String(SecureReleaseIcon.WjAll);
                                }
                            }
                            else if (Brand == Brand.HewlettPackard)
                                imageAsByteArray = Convert.FromBase64String(HpSecurePrintIcon.WjAll);
                        }
                        else if (uiProfile == UiProfile.Wj26 && imageUsage == ImageUsage.ControlPanel)
                        {
                            // Return the Secure Release Windjammer icon
                            if (Brand == Brand.Evritro)
                            {
                                if (ThemeHelper.IsEvritroCloudTheme(themeName))
                                {
                                    imageAsByteArray = Convert.FromBase64String(EvritroCloudSecureReleaseIcon.WjAll);
                                }
                                else
                                {
                                    imageAsByteArray = Convert.FromBase64String(SecureReleaseIcon.WjAll);
                                }
                            }    
                            else if (Brand == Brand.HewlettPackard)
                                imageAsByteArray = Convert.FromBase64String(HpSecurePrintIcon.WjAll);
                        }
                        else if (uiProfile == UiProfile.Wj27 && imageUsage == ImageUsage.ControlPanel)
                        {
                            // Return the Secure Release Omni icon
                            if (Brand == Brand.Evritro)
                            {
                                if (ThemeHelper.IsEvritroCloudTheme(themeName))
                                {
                                    imageAsByteArray = Convert.FromBase64String(EvritroCloudSecureReleaseIcon.Omni90PxPumpkin);
                                }
                                else
                                {
                                    imageAsByteArray = Convert.FromBase64String(SecureReleaseIcon.Omni90PxPumpkin);
                                }
                            }                                
                            else if (Brand == Brand.HewlettPackard)
                                imageAsByteArray = Convert.FromBase64String(HpSecurePrintIcon.Omni90X90);
                        }
                        else if (uiProfile == UiProfile.Wj40 && imageUsage == ImageUsage.ControlPanel)
                        {
                            // Wj40 has no icon, so the result fails with its own message and
                            // imageAsByteArray stays null.
                            result.Success = false;
                            result.Error = GlobalResource.ERROR_NO_ICON_FOR_WJ40 ?? "";
                            Error(
                                $"Error in Base64EncodedImageProvider.GetImageAsByteArray(uiProfile, uiPresentation, imageUsage, out mageAsByteArray) {result.Error}");
                            return result;
                        }
                        else
                        {
                            // Reached for an unlisted profile, or for any imageUsage other than
                            // ControlPanel under Omni.
                            result.Success = false;
                            result.Error = GlobalResource.ERROR_INVALID_UI_PROFILE ?? "";
                            Error(
                                $"Error in Base64EncodedImageProvider.GetImageAsByteArray(uiProfile, uiPresentation, imageUsage, out mageAsByteArray) {result.Error}");
                            return result;
                        }
                        break;
                }
                // Reached after either case's break; the error branches return before this line.
                result.Success = true;
            }
            catch (Exception ex)
            {
                Error("Exception caught in Base64EncodedImageProvider.GetImageAsByteArray(UiProfile uiProfile, UiPresentation uiPresentation, ImageUsage imageUsage, out byte[] imageAsByteArray)");
                Error(ex.Message);
                Error(ex.StackTrace);
                result.Error = GlobalResource.ERROR_GETTING_BYTE_ARRAY ?? "";
                result.Exception = ex;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        /// Unlike GetHomeScreenIconAsByteArray, the Omni key has no bits-per-pixel part: Opus
        /// photonr, for example, gives "evritro_140x140". The Windjammer UI type always gets the
        /// full-size Windjammer icon whatever its reported size. An id with no attributes, or any
        /// exception, selects "{brand}_default", and the catch sets neither Error nor Exception, so
        /// only Success and the array tell the caller what happened.
        /// </summary>
        public GenericResult GetHomeScreenIconByTypeAsByteArray(KeyValuePair[] uiAttributes, string themeName, out byte[] imageAsByteArray)
        {
            var result = new GenericResult();
            imageAsByteArray = null;
            var theme = "opus";
            var appControlPanelId = "photonr";
            var brand = "evritro";
            // Stays Windjammer unless a userinterfaceid entry equals exactly "Omni"; the
            // comparison is case-sensitive, so "omni" stays Windjammer.
            var uiPresentation = UiPresentation.Windjammer;
            
            try
            {
                // Get theme and app id
                foreach (var kvp in uiAttributes)
                {
                    if (kvp.key.ToLower().Equals("themeid")) theme = kvp.valueString;
                    else if (kvp.key.ToLower().Equals("controlpanelid")) appControlPanelId = kvp.valueString;
                    else if (kvp.key.ToLower().Equals("userinterfaceid")) uiPresentation = kvp.valueString.Equals("Omni") ? UiPresentation.Omni : UiPresentation.Windjammer;
                }

                var attributes = IconAttributeProvider.GetIconAttributes(theme, appControlPanelId);

                // If this is not reached because of an earlier throw, the catch still uses
                // "evritro", even for an HP provider.
                if (Brand == Brand.HewlettPackard)
                {
                    brand = "hp";
                }                
                // Null means the control panel id is not in the theme's table, so the brand
                // default icon is used instead.
                if (attributes != null)
                {
                    var defaultIconName = $"{brand}_{attributes.Height}x{attributes.Width}";

                    // Default icon to Secure Release or Secure Print in actual icon size, depending on the brand
                    if (uiPresentation == UiPresentation.Windjammer)
                    {
                        if (Brand == Brand.Evritro)
                        {
                            if (ThemeHelper.IsEvritroCloudTheme(themeName))
                            {
                                imageAsByteArray = Convert.FromBase64String(EvritroCloudSecureReleaseIcon.WjAll);
                            }
                            else
                            {
                                imageAsByteArray = Convert.FromBase64String(SecureReleaseIcon.WjAll);
                            }                            
                        }
                        else if (Brand == Brand.HewlettPackard) imageAsByteArray = Convert.FromBase64String(HpSecurePrintIcon.WjAll);
                        result.Success = true;
                    }
                    else if (uiPresentation == UiPresentation.Omni)
                    {
                        // HP ignores the cloud theme; only Evritro chooses between the cloud and
                        // standard tables.
                        if (Brand == Brand.Evritro)
                        {
                            if (ThemeHelper.IsEvritroCloudTheme(themeName))
                            {
                                result.Success =
                                    Base64EncodedIcons.EvritroCloudBase64EncodedIcons.TryGetValue(defaultIconName, out imageAsByteArray);
                            }
                            else
                            {
                                result.Success =
                                    Base64EncodedIcons.EvritroBase64EncodedIcons.TryGetValue(defaultIconName, out imageAsByteArray);
                            }

                        }
                        else if (Brand == Brand.HewlettPackard)
                            result.Success = Base64EncodedIcons.HPBase64EncodedIcons.TryGetValue(defaultIconName, out imageAsByteArray);

                    }
                }
                else
                {
                    // Here the HP check uses the brand string set above, which matches
                    // Brand.HewlettPackard at this point.
                    var defaultIconName = $"{brand}_default";
                    // Return the HP default icon if HP
                    if (brand.ToLower() == "hp")
                    {
                        result.Success = Base64EncodedIcons.HPBase64EncodedIcons.TryGetValue(defaultIconName, out imageAsByteArray);
                    }
                    else
                    {
                        if (ThemeHelper.IsEvritroCloudTheme(themeName))
                        {
                            result.Success = Base64EncodedIcons.EvritroCloudBase64EncodedIcons.TryGetValue(defaultIconName, out imageAsByteArray);
                        }
                        else
                        {
                            result.Success = Base64EncodedIcons.EvritroBase64EncodedIcons.TryGetValue(defaultIconName, out imageAsByteArray);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception lands here, for example a null uiAttributes, a null key, or a null
                // themeid or userinterfaceid value. Only the message is logged, not the stack
                // trace.
                Error("ThemeId is Unknown in Base64EncodedImageProvider.GetHomeScreenIconByTypeAsByteArray that why you will get default icon on screen");
                Error(ex.Message);

                var defaultIconName = $"{brand}_default";
                // Return the HP default icon if HP
                if (brand.ToLower() == "hp")
                {
                    result.Success = Base64EncodedIcons.HPBase64EncodedIcons.TryGetValue(defaultIconName, out imageAsByteArray);
                }
                else
                {
                    if (ThemeHelper.IsEvritroCloudTheme(themeName))
                    {
                        result.Success = Base64EncodedIcons.EvritroCloudBase64EncodedIcons.TryGetValue(defaultIconName, out imageAsByteArray);
                    }
                    else
                    {
                        result.Success = Base64EncodedIcons.EvritroBase64EncodedIcons.TryGetValue(defaultIconName, out imageAsByteArray);
                    }
                }                
            }

            return result;            
        }

        /// <summary>
        /// Loads any image format System.Drawing can read and re-encodes it, so the returned bytes
        /// are always GIF whatever the file's own type.
        /// </summary>
        public GenericResult GetImageAsByteArray(string filePath, out byte[] imageAsByteArray)
        {
            var result = new GenericResult();
            imageAsByteArray = null;
            try
            {
                // A null or empty path fails without logging and with no Exception set.
                if (String.IsNullOrEmpty(filePath))
                {
                    result.Success = false;
                    result.Error = GlobalResource.IMAGE_PATH_NOT_PROVIDED;
                    return result;
                }
                using (var image = System.Drawing.Image.FromFile(filePath))
                using (var ms = new System.IO.MemoryStream())
                {
                    image.Save(ms, ImageFormat.Gif);
                    var byt = new byte[ms.Length];
                    // Save leaves the stream positioned at its end; without rewinding, Read would
                    // copy nothing and the array would stay all zeros.
                    ms.Position = 0;
                    ms.Read(byt, 0, (int)ms.Length);
                    imageAsByteArray = byt;
                }

                result.Success = true;
            }
            catch (Exception ex)
            {
                Error("Exception caught in Base64EncodedImageProvider.GetImageAsByteArray(string filePath, out byte[] imageAsByteArray)");
                Error(ex.Message);
                Error(ex.StackTrace);
                // Unlike the logged messages above, Error carries the file path so the caller can
                // see which file failed.
                result.Error = GlobalResource.ERROR_GETTING_BYTE_ARRAY + " - File: " + filePath;
                result.Exception = ex;
                result.Success = false;
            }

            return result;
        }

        /// <summary>
        ///     Convert a string of hex values to a byte array.  For example, a string of
        ///     {1B, 5B, 33} will be converted to a three byte array {0x1B, 0x5B, 0x33}.
        /// </summary>
        /// <param name="hex">The byte array as a string of hex values</param>
        /// <returns>A byte array based on the string of hex values</returns>
        private byte[] StringToByteArray(string hex)
        {
            // Walks even indexes only and parses each two-character pair as base 16, so "1B5B33"
            // gives {0x1B, 0x5B, 0x33}. An odd-length string throws ArgumentOutOfRangeException
            // from Substring at the last index.
            return Enumerable.Range(0, hex.Length)
                .Where(x => x%2 == 0)
                .Select(x => Convert.ToByte(hex.Substring(x, 2), 16))
                .ToArray();
        }

        /// <summary>
        /// Each logging helper forwards to Logger only when one is set.
        /// </summary>
        private void Debug(string msg)
        {
            if (Logger != null)
                Logger.Debug(msg);
        }

        private void Warn(string msg)
        {
            if (Logger != null)
                Logger.Warn(msg);
        }

        private void Error(string msg)
        {
            if (Logger != null)
                Logger.Error(msg);
        }
    }
}
