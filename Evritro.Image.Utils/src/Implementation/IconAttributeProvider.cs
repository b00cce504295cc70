/*
 * Maps a theme and a control-panel id to the size, color depth and formats of that panel's app
 * icon. Two fixed static tables hold the values, one for the Windjammer theme and one for Opus.
 * GetIconAttributes picks the table from the theme and looks the id up case-insensitively,
 * returning null when the id is not listed. The image provider uses the returned height, width and
 * bit depth to build its icon lookup keys.
 */
using System;
using System.Collections.Generic;
using Evritro.Image.Utils.Enums;
using Evritro.Image.Utils.Interface;

namespace Evritro.Image.Utils.Implementation
{
    /// <summary>
    /// Holds no instance state; everything goes through the static tables and GetIconAttributes.
    /// </summary>
    public class IconAttributeProvider
    {
        /// <summary>
        /// Windjammer sizes are 66 by 66 for most ids, 46 by 46 for stp and quasar, and 16 high by
        /// 14 wide for ccpi. pulsar, pulsarkb and quasar use 24 bits per pixel, the rest 16. Keys
        /// must stay lowercase, because GetIconAttributes lowercases the id before the lookup and
        /// the dictionary compares strings ordinally.
        /// </summary>
        private static readonly Dictionary<string, IIconAttributes> IconAttributesWindjammer =
            new Dictionary<string, IIconAttributes>
            {
                // NOTE: These are theoretical values based on the devices supported in Windjammer.
                {
                    "orianikb", new IconAttributes
                    {
                        Height = 66,
                        Width = 66,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 16
                    }
                },
                {
                    "photonr", new IconAttributes
                    {
                        Height = 66,
                        Width = 66,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 16
                    }
                },
                {
                    "photonrkb", new IconAttributes
                    {
                        Height = 66,
                        Width = 66,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 16
                    }
                },
                {
                    "evritro", new IconAttributes
                    {
                        Height = 66,
                        Width = 66,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 16
                    }
                },
                {
                    "pharoskb", new IconAttributes
                    {
                        Height = 66,
                        Width = 66,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 16
                    }
                },
                {
                    "pulsar", new IconAttributes
                    {
                        Height = 66,
                        Width = 66,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 24
                    }
                },
                {
                    "pulsarkb", new IconAttributes
                    {
                        Height = 66,
                        Width = 66,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 24
                    }
                },
                {
                    "equinox", new IconAttributes
                    {
                        Height = 66,
                        Width = 66,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 16
                    }
                },
                {
                    "stp", new IconAttributes
                    {
                        Height = 46,
                        Width = 46,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 16
                    }
                },
                {
                    "quasar", new IconAttributes
                    {
                        Height = 46,
                        Width = 46,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 24
                    }
                },
                {
                    "ccpi", new IconAttributes
                    {
                        Height = 16,
                        Width = 14,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 16
                    }
                }
            };

        /// <summary>
        /// Opus sizes are 140 for photonr, photonrkb, evritro, pharoskb, pulsar and pulsarkb; 90
        /// for stp, quasar, quantum, ripken and ccpi27; and 179 for phantom, phantomkb, aurora and
        /// aurorakb. The two tables list different ids: orianikb, equinox and ccpi appear only in
        /// the Windjammer table, and quantum, ripken, ccpi27 and the phantom and aurora ids only
        /// here. So the same id can resolve under one theme and return null under the other.
        /// </summary>
        private static readonly Dictionary<string, IIconAttributes> IconAttributesOpus =
            new Dictionary<string, IIconAttributes>
            {
                {
                    "photonr", new IconAttributes
                    {
                        Height = 140,
                        Width = 140,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 16
                    }
                },
                {
                    "photonrkb", new IconAttributes
                    {
                        Height = 140,
                        Width = 140,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 16
                    }
                },
                {
                    "evritro", new IconAttributes
                    {
                        Height = 140,
                        Width = 140,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 16
                    }
                },
                {
                    "pharoskb", new IconAttributes
                    {
                        Height = 140,
                        Width = 140,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 16
                    }
                },
                {
                    "pulsar", new IconAttributes
                    {
                        Height = 140,
                        Width = 140,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 24
                    }
                },
                {
                    "pulsarkb", new IconAttributes
                    {
                        Height = 140,
                        Width = 140,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 24
                    }
                },
                {
                    "stp", new IconAttributes
                    {
                        Height = 90,
                        Width = 90,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 16
                    }
                },
                {
                    "quasar", new IconAttributes
                    {
                        Height = 90,
                        Width = 90,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 24
                    }
                },
                {
                    "quantum", new IconAttributes
                    {
                        Height = 90,
                        Width = 90,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 24
                    }
                },
                {
                    "ripken", new IconAttributes
                    {
                        Height = 90,
                        Width = 90,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 24
                    }
                },
                {
                    "ccpi27", new IconAttributes
                    {
                        Height = 90,
                        Width = 90,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 24
                    }
                },
                {
                    "phantom", new IconAttributes
                    {
                        Height = 179,
                        Width = 179,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 24
                    }
                },
                {
                    "phantomkb", new IconAttributes
                    {
                        Height = 179,
                        Width = 179,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 24
                    }
                },
                {
                    "aurora", new IconAttributes
                    {
                        Height = 179,
                        Width = 179,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 24
                    }
                },
                {
                    "aurorakb", new IconAttributes
                    {
                        Height = 179,
                        Width = 179,
                        IsColor = true,
                        SupportedFormats = "gif, bmp, jpeg, png",
                        BitsPerPixel = 24
                    }
                }
            };

        /// <summary>
        /// Hands back the shared IconAttributes instance from the table, not a copy, so every
        /// caller of the same id gets the same object. A null themeId or controlPanelId throws
        /// NullReferenceException from ToLower. For example, ("Windjammer", "CCPI") gives 16 high,
        /// 14 wide and 16 bits per pixel, which GetHomeScreenIconAsByteArray turns into
        /// "evritro_16x14_16"; ("windjammer", "quantum") gives null.
        /// </summary>
        public static IIconAttributes GetIconAttributes(string themeId, string controlPanelId)
        {
            IIconAttributes iconAttributes = null;

            // Only "windjammer", ignoring case, selects the Windjammer table; every other value,
            // including "opus" and any unknown theme name, selects Opus.
            switch (themeId.ToLower().Equals("windjammer") ? ThemeId.Windjammer : ThemeId.Opus)
            {
                case ThemeId.Windjammer:
                    IconAttributesWindjammer.TryGetValue(controlPanelId.ToLower(), out iconAttributes);
                    break;
                case ThemeId.Opus:
                    IconAttributesOpus.TryGetValue(controlPanelId.ToLower(), out iconAttributes);
                    break;
                case ThemeId.Unknown:
                    throw new ArgumentOutOfRangeException(nameof(themeId), themeId, null);
                default:
                    throw new ArgumentOutOfRangeException(nameof(themeId), themeId, null);
            }

            // Null here means the id is not in the chosen table.
            // GetHomeScreenIconByTypeAsByteArray checks for that null, while
            // GetHomeScreenIconAsByteArray lets the dereference throw and falls back to its
            // default icon.
            return iconAttributes;
        }
    }
}
