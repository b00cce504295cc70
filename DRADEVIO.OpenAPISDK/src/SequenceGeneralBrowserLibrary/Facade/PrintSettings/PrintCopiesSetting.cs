using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.PrintSettingNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.PrintSettings
{
    /// <summary>
    /// Get and edit the Print Copy settings 
    /// </summary>
    public class PrintCopiesSetting
    {
        /// <summary>
        /// flag of editable
        /// </summary>
        private bool m_AllowEdit;
        /// <summary>
        /// flag of show
        /// </summary>
        private bool m_Visible;
        /// <summary>
        /// flag of grayout
        /// </summary>
        private bool m_GrayOut;
        /// <summary>
        /// number of copy
        /// </summary>
        private int m_Count;

        /// <summary>
        /// constructor
        /// </summary>
        public PrintCopiesSetting()
        {
            // A fresh instance is hidden and not editable, so ToCopies on it yields Secret with a
            // count of 1.
            m_AllowEdit = false;
            m_Visible = false;
            m_GrayOut = false;
            m_Count = 1;
        }

        /// <summary>
        /// Parse Print Settings Value & Copies to wrapper
        /// </summary>
        /// <param name="source"></param>
        public void Parse(IF.Common.PrintSettingNS.Copies source)
        {
            // Only the wrapper itself is checked here. A null Protect is caught by int.Parse
            // below, not by this check.
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // int.Parse throws if Protect is null or not an integer. A value that matches no
            // ProtectMode case changes nothing, so the flags from the constructor or from an
            // earlier Parse stay as they were.
            switch (int.Parse(source.Protect))
            {
                // Secret and Normal leave m_GrayOut unchanged, so it keeps its earlier value.
                // ToCopies ignores GrayOut for both of these modes, so the mode read here is still
                // the one sent back.
                case (int)ProtectMode.Secret:
                    m_AllowEdit = false;
                    m_Visible = false;
                    break;
                case (int)ProtectMode.Display:
                    m_AllowEdit = false;
                    m_Visible = true;
                    m_GrayOut = false;
                    break;
                case (int)ProtectMode.GrayOut:
                    m_AllowEdit = false;
                    m_Visible = true;
                    m_GrayOut = true;
                    break;
                case (int)ProtectMode.Normal:
                    m_AllowEdit = true;
                    m_Visible = true;
                    break;
            }

            // A missing Value keeps the current count, which is 1 on a fresh instance.
            if (source.Value != null)
            {
                // This throws on a non-numeric string. The number is stored as given, with no
                // range check.
                m_Count = int.Parse(source.Value);
            }
        }

        /// <summary>
        /// Convert from Wrapper to DPWS event Copies data class.
        /// </summary>
        /// <returns></returns>
        public Copies ToCopies()
        {
            Copies copies = new Copies();
            // Visibility is checked first and edit permission second. A hidden setting is always
            // sent as Secret, and a visible, editable one as Normal, whatever GrayOut holds.
            // GrayOut only chooses between GrayOut and Display when the setting is visible and not
            // editable.
            if (m_Visible)
            {
                if (m_AllowEdit)
                {
                    // This branch is taken whenever the setting is visible and editable, even if
                    // GrayOut is also true.
                    copies.Protect = ((int)ProtectMode.Normal).ToString();
                }
                else
                {
                    if (m_GrayOut)
                    {
                        copies.Protect = ((int)ProtectMode.GrayOut).ToString();
                    }
                    else
                    {
                        copies.Protect = ((int)ProtectMode.Display).ToString();
                    }
                }
            }
            else
            {
                // A hidden setting is always sent as Secret, even if AllowEdit or GrayOut is set.
                copies.Protect = ((int)ProtectMode.Secret).ToString();
            }

            // The count is written out as it stands, including zero or negative values set through
            // the Count property.
            copies.Value = m_Count.ToString();
            return copies;
        }

        /// <summary>
        /// access to AllowEdit
        /// </summary>
        public bool AllowEdit { get => m_AllowEdit; set => m_AllowEdit = value; }
        /// <summary>
        /// access to Visible
        /// </summary>
        public bool Visible { get => m_Visible; set => m_Visible = value; }
        /// <summary>
        /// access to GrayOut
        /// </summary>
        public bool GrayOut { get => m_GrayOut; set => m_GrayOut = value; }
        /// <summary>
        /// access to Count
        /// </summary>
        public int Count { get => m_Count; set => m_Count = value; }
    }

    /// <summary>
    /// Get and edit the Print Copies Protect Background setting
    /// </summary>
    public class PrintCopyProtectBackgroundSelectable
    {
        /// <summary>
        /// Wave flag
        /// </summary>
        private bool m_Wave;
        /// <summary>
        /// Circle flag
        /// </summary>
        private bool m_Circle;
        /// <summary>
        /// Stripe flag
        /// </summary>
        private bool m_Stripe;
        /// <summary>
        /// Chain flag
        /// </summary>
        private bool m_Chain;
        /// <summary>
        /// Beam flag
        /// </summary>
        private bool m_Beam;
        /// <summary>
        /// Diamond flag
        /// </summary>
        private bool m_Diamond;
        /// <summary>
        /// Sunflower flag
        /// </summary>
        private bool m_Sunflower;
        /// <summary>
        /// Fan flag
        /// </summary>
        private bool m_Fan;

        /// <summary>
        /// constructor
        /// </summary>
        public PrintCopyProtectBackgroundSelectable()
        {
            m_Wave = false;
            m_Circle = false;
            m_Stripe = false;
            m_Chain = false;
            m_Beam = false;
            m_Diamond = false;
            m_Sunflower = false;
            m_Fan = false;
        }

        /// <summary>
        /// Parse Print Setting Value to wrapper
        /// </summary>
        /// <param name="source"></param>
        public void Parse(JimonBackgroundSelectionItem source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Clearing first makes the parsed list replace the earlier selection instead of adding
            // to it. A null or empty list therefore leaves every pattern unselected.
            m_Wave = false;
            m_Circle = false;
            m_Beam = false;
            m_Chain = false;
            m_Diamond = false;
            m_Fan = false;
            m_Stripe = false;
            m_Sunflower = false;

            // ArraySize is compared as text, so only the exact string "0" skips the loop. A null
            // ArraySize still enters the loop.
            if ((source.JimonBackgroundModeList != null) && (source.JimonBackgroundModeList.ArraySize != "0"))
            {
                foreach (string type in source.JimonBackgroundModeList.JimonBackgroundMode)
                {
                    // Any integer casts to the enum, so a code outside the listed cases is ignored
                    // rather than rejected. int.Parse still throws on non-numeric text. A repeated
                    // code just sets the same flag again.
                    switch ((PrintCopyProtectBackgroundType)int.Parse(type))
                    {
                        case PrintCopyProtectBackgroundType.Wave:
                            m_Wave = true;
                            break;
                        case PrintCopyProtectBackgroundType.Circle:
                            m_Circle = true;
                            break;
                        case PrintCopyProtectBackgroundType.Stripe:
                            m_Stripe = true;
                            break;
                        case PrintCopyProtectBackgroundType.Chain:
                            m_Chain = true;
                            break;
                        case PrintCopyProtectBackgroundType.Beam:
                            m_Beam = true;
                            break;
                        case PrintCopyProtectBackgroundType.Diamond:
                            m_Diamond = true;
                            break;
                        case PrintCopyProtectBackgroundType.Sunflower:
                            m_Sunflower = true;
                            break;
                        case PrintCopyProtectBackgroundType.Fan:
                            m_Fan = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Convert from wrapper to DPWS event data class.
        /// </summary>
        /// <returns></returns>
        public JimonBackgroundSelectionItem ToJimonBackgroundSelectionItem()
        {
            JimonBackgroundSelectionItem result = new JimonBackgroundSelectionItem();
            // The list is always created, so when no flag is set the result carries an empty list
            // rather than none.
            result.JimonBackgroundModeList = new JimonBackgroundModeList();

            // Codes are added in this fixed order, not in the order Parse read them. For example,
            // a source listing Circle then Wave comes back as Wave then Circle.
            if (m_Wave)
            {
                result.JimonBackgroundModeList.Add(((int)PrintCopyProtectBackgroundType.Wave).ToString());
            }
            if (m_Circle)
            {
                result.JimonBackgroundModeList.Add(((int)PrintCopyProtectBackgroundType.Circle).ToString());
            }
            if (m_Stripe)
            {
                result.JimonBackgroundModeList.Add(((int)PrintCopyProtectBackgroundType.Stripe).ToString());
            }
            if (m_Chain)
            {
                result.JimonBackgroundModeList.Add(((int)PrintCopyProtectBackgroundType.Chain).ToString());
            }
            if (m_Beam)
            {
                result.JimonBackgroundModeList.Add(((int)PrintCopyProtectBackgroundType.Beam).ToString());
            }
            if (m_Diamond)
            {
                result.JimonBackgroundModeList.Add(((int)PrintCopyProtectBackgroundType.Diamond).ToString());
            }
            if (m_Sunflower)
            {
                result.JimonBackgroundModeList.Add(((int)PrintCopyProtectBackgroundType.Sunflower).ToString());
            }
            if (m_Fan)
            {
                result.JimonBackgroundModeList.Add(((int)PrintCopyProtectBackgroundType.Fan).ToString());
            }
            return result;
        }

        /// <summary>
        /// access to Wave
        /// </summary>
        public bool Wave { get => m_Wave; set => m_Wave = value; }
        /// <summary>
        /// access to Circle
        /// </summary>
        public bool Circle { get => m_Circle; set => m_Circle = value; }
        /// <summary>
        /// access to stripe
        /// </summary>
        public bool Stripe { get => m_Stripe; set => m_Stripe = value; }
        
        /// <summary>
        /// access to Chain
        /// </summary>
        public bool Chain { get => m_Chain; set => m_Chain = value; }
        /// <summary>
        /// access to Beam
        /// </summary>
        public bool Beam { get => m_Beam; set => m_Beam = value; }

        /// <summary>
        /// access to Diamond
        /// </summary>
        public bool Diamond { get => m_Diamond; set => m_Diamond = value; }
        /// <summary>
        /// access to Sunflower
        /// </summary>
        public bool Sunflower { get => m_Sunflower; set => m_Sunflower = value; }
        /// <summary>
        /// access to Fan
        /// </summary>
        public bool Fan { get => m_Fan; set => m_Fan = value; }
    }

    /// <summary>
    /// Get and edit the Print Copies Protect Color setting
    /// </summary>
    public class PrintCopyProtectColorSelectable
    {
        /// <summary>
        /// Block flag
        /// </summary>
        private bool m_Black;
        /// <summary>
        /// Cyan flag
        /// </summary>
        private bool m_Cyan;
        /// <summary>
        /// magenta flag
        /// </summary>
        private bool m_Magenta;

        /// <summary>
        /// constructor
        /// </summary>
        public PrintCopyProtectColorSelectable()
        {
            m_Black = false;
            m_Cyan = false;
            m_Magenta = false;
        }


        /// <summary>
        /// Parse Print Setting Value to wrapper
        /// </summary>
        /// <param name="source">Origin Instance</param>
        public void Parse(JimonColorSelectionItem source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Cleared so the parsed list replaces the earlier selection. A missing list or
            // ArraySize "0" leaves no colour selected.
            m_Black = false;
            m_Cyan = false;
            m_Magenta = false;

            // Only the exact text "0" counts as empty. A null ArraySize enters the loop.
            if ((source.JimonColorModeList != null) && (source.JimonColorModeList.ArraySize != "0"))
            {
                foreach (string type in source.JimonColorModeList.JimonColorMode)
                {
                    // Codes other than Black, Cyan and Magenta are ignored. Non-numeric text
                    // throws, and a duplicate code has no further effect.
                    switch ((PrintCopyProtectColorType)int.Parse(type))
                    {
                        case PrintCopyProtectColorType.Black:
                            m_Black = true;
                            break;
                        case PrintCopyProtectColorType.Cyan:
                            m_Cyan = true;
                            break;
                        case PrintCopyProtectColorType.Magenta:
                            m_Magenta = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Convert from wrapper to DPWS event data class.
        /// </summary>
        /// <returns></returns>
        public JimonColorSelectionItem ToJimonColorSelectionItem()
        {
            JimonColorSelectionItem result = new JimonColorSelectionItem();
            // Always created, so with no colour set the result holds an empty list.
            result.JimonColorModeList = new JimonColorModeList();

            // Colours are added in the fixed order Black, Cyan, Magenta, whatever order the source
            // used.
            if (m_Black)
            {
                result.JimonColorModeList.Add(((int)PrintCopyProtectColorType.Black).ToString());
            }
            if (m_Cyan)
            {
                result.JimonColorModeList.Add(((int)PrintCopyProtectColorType.Cyan).ToString());
            }
            if (m_Magenta)
            {
                result.JimonColorModeList.Add(((int)PrintCopyProtectColorType.Magenta).ToString());
            }

            return result;
        }

        /// <summary>
        /// access to Black flag
        /// </summary>
        public bool Black { get => m_Black; set => m_Black = value; }
        /// <summary>
        /// access to Cyan flag
        /// </summary>
        public bool Cyan { get => m_Cyan; set => m_Cyan = value; }
        /// <summary>
        /// access to Magenta flag
        /// </summary>
        public bool Magenta { get => m_Magenta; set => m_Magenta = value; }
    }

    /// <summary>
    /// Get and edit the Print Copies Protect Composition setting
    /// </summary>
    public class PrintCopyProtectCompositionSelectable
    {
        /// <summary>
        /// EmbossText flag
        /// </summary>
        private bool m_EmbossText;
        /// <summary>
        /// EmbossBackground flag
        /// </summary>
        private bool m_EmbossBackground;

        /// <summary>
        /// constructor
        /// </summary>
        public PrintCopyProtectCompositionSelectable()
        {
            m_EmbossText = false;
            m_EmbossBackground = false;
        }

        /// <summary>
        /// Parse Print Setting Value to Warpper
        /// </summary>
        /// <param name="source">Origin Instance</param>
        public void Parse(JimonCompositionSelectionItem source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Cleared so the parsed list replaces the earlier selection. A missing or empty list
            // leaves neither composition selected.
            m_EmbossText = false;
            m_EmbossBackground = false;

            // Only the exact text "0" counts as empty.
            if ((source.JimonCompositionModeList != null) && (source.JimonCompositionModeList.ArraySize != "0"))
            {
                foreach (string type in source.JimonCompositionModeList.JimonCompositionMode)
                {
                    // Codes other than the two emboss types are ignored, and non-numeric text
                    // throws.
                    switch ((PrintCopyProtectCompositionType)int.Parse(type))
                    {
                        case PrintCopyProtectCompositionType.EmbossText:
                            m_EmbossText = true;
                            break;
                        case PrintCopyProtectCompositionType.EmbossBackground:
                            m_EmbossBackground = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Convert from wrapper to DPWS event data class.
        /// </summary>
        /// <returns></returns>
        public JimonCompositionSelectionItem ToJimonCompositionSelectionItem()
        {
            JimonCompositionSelectionItem result = new JimonCompositionSelectionItem();
            // Always created, so with neither flag set the result holds an empty list.
            result.JimonCompositionModeList = new JimonCompositionModeList();

            // EmbossText is always listed before EmbossBackground, whatever order the source used.
            if (m_EmbossText)
            {
                result.JimonCompositionModeList.Add(((int)PrintCopyProtectCompositionType.EmbossText).ToString());
            }

            if (m_EmbossBackground)
            {
                result.JimonCompositionModeList.Add(((int)PrintCopyProtectCompositionType.EmbossBackground).ToString());
            }

            return result;
        }

        /// <summary>
        /// access to EmbossText flag
        /// </summary>
        public bool EmbossText { get => m_EmbossText; set => m_EmbossText = value; }
        /// <summary>
        /// access to EmbossBackground flag
        /// </summary>
        public bool EmbossBackground { get => m_EmbossBackground; set => m_EmbossBackground = value; }
    }

    /// <summary>
    /// Get and edit the Print Copies Protect Contrast setting
    /// </summary>
    public class PrintCopyProtectContrastSelectable
    {
        /// <summary>
        /// Strong flag
        /// </summary>
        private bool m_Strong;
        /// <summary>
        /// LittleStrong flag
        /// </summary>
        private bool m_LittleStrong;
        /// <summary>
        /// Standard flag
        /// </summary>
        private bool m_Standard;
        /// <summary>
        /// Weak flag
        /// </summary>
        private bool m_Weak;
        /// <summary>
        /// LittleWeak flag
        /// </summary>
        private bool m_LittleWeak;

        /// <summary>
        /// constructor
        /// </summary>
        public PrintCopyProtectContrastSelectable()
        {
            // Unlike the other selectables, a fresh instance starts with Weak selected.
            m_Strong = false;
            m_LittleStrong = false;
            m_Standard = false;
            m_Weak = true;
            m_LittleWeak = false;
        }

        /// <summary>
        /// Parse Print Setting Value to Wrapper
        /// </summary>
        /// <param name="source">Origin Instance</param>
        public void Parse(JimonContrastSelectionItem source)
        {
            if (source == null)
            {
                throw new SDKLibraryArgumentNullException("source");
            }

            // Every flag is cleared here, including Weak, which the constructor sets. So a source
            // with no list, or with ArraySize "0", leaves no contrast selected, not the
            // constructor's Weak.
            m_Strong = false;
            m_LittleStrong = false;
            m_Standard = false;
            m_Weak = false;
            m_LittleWeak = false;

            // Only the exact text "0" counts as empty. A null ArraySize enters the loop.
            if ((source.JimonContrastModeList != null) && (source.JimonContrastModeList.ArraySize != "0"))
            {
                foreach (string type in source.JimonContrastModeList.JimonContrastMode)
                {
                    // Codes outside the five contrast levels are ignored, and non-numeric text
                    // throws. Several levels may be set at once if the source lists several.
                    switch ((PrintCopyProtectContrastType)int.Parse(type))
                    {
                        case PrintCopyProtectContrastType.Strong:
                            m_Strong = true;
                            break;
                        case PrintCopyProtectContrastType.LittleStrong:
                            m_LittleStrong = true;
                            break;
                        case PrintCopyProtectContrastType.Standard:
                            m_Standard = true;
                            break;
                        case PrintCopyProtectContrastType.Weak:
                            m_Weak = true;
                            break;
                        case PrintCopyProtectContrastType.LittleWeak:
                            m_LittleWeak = true;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Convert from wrapper to DPWS event data class.
        /// </summary>
        /// <returns></returns>
        public JimonContrastSelectionItem ToJimonContrastSelectionItem()
        {
            JimonContrastSelectionItem result = new JimonContrastSelectionItem();
            // Always created, so with no level set the result holds an empty list.
            result.JimonContrastModeList = new JimonContrastModeList();

            // Levels are added in the fixed order Strong, LittleStrong, Standard, Weak,
            // LittleWeak, not in the source's order.
            if (m_Strong)
            {
                result.JimonContrastModeList.Add(((int)PrintCopyProtectContrastType.Strong).ToString());
            }
            if (m_LittleStrong)
            {
                result.JimonContrastModeList.Add(((int)PrintCopyProtectContrastType.LittleStrong).ToString());
            }
            if (m_Standard)
            {
                result.JimonContrastModeList.Add(((int)PrintCopyProtectContrastType.Standard).ToString());
            }
            if (m_Weak)
            {
                result.JimonContrastModeList.Add(((int)PrintCopyProtectContrastType.Weak).ToString());
            }
            if (m_LittleWeak)
            {
                result.JimonContrastModeList.Add(((int)PrintCopyProtectContrastType.LittleWeak).ToString());
            }

            return result;
        }

        /// <summary>
        /// access to Strong flag
        /// </summary>
        public bool Strong { get => m_Strong; set => m_Strong = value; }
        /// <summary>
        /// access to LittleStrong flag
        /// </summary>
        public bool LittleStrong { get => m_LittleStrong; set => m_LittleStrong = value; }
        /// <summary>
        /// access to Standard flag
        /// </summary>
        public bool Standard { get => m_Standard; set => m_Standard = value; }
        /// <summary>
        /// access to Weak flag
        /// </summary>
        public bool Weak { get => m_Weak; set => m_Weak = value; }
        /// <summary>
        /// access to LittleWeak flag
        /// </summary>
        public bool LittleWeak { get => m_LittleWeak; set => m_LittleWeak = value; }
    }
}
