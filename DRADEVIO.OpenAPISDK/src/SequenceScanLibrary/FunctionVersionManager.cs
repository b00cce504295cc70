/*
 * Maps a Scan-family function version, held as strings for application type, major and minor, to
 * one EnumVersion member and back. ToEnumVersion builds a member name from a family prefix and the
 * two numbers, then parses it. A version is therefore supported exactly when a member of that name
 * exists, and both IsSupportedFunctionVersion overloads and the Version property rest on this.
 * ToFunctionVersion splits a member name back into strings so that a message library can be set up
 * for that version.
 */
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary
{
    /// <summary>
    /// The function versions the library has a message library for: the Scan family (application types
    /// ScanTypeD and ScanTypeS) and the ScanBrowser family (application type ScanBrowser).
    /// </summary>
    internal class FunctionVersionManager
    {
        /// <summary>
        /// Each member except Undefine names one message library by family + major + "_" + minor.
        /// ToEnumVersion and ToFunctionVersion both depend on that shape, so a new version needs a
        /// member named exactly this way.
        /// </summary>
        public enum EnumVersion
        {
            Undefine = 0,
            Scan2_0,
            Scan2_1,
            Scan2_2,
            Scan3_0,
            Scan3_1,
            Scan3_5,
            Scan3_6,
            Scan3_7,
            Scan4_0,
            Scan4_5,
            Scan4_6,
            Scan4_8,
            Scan4_9,
            Scan4_10,
            Scan4_12,
            ScanBrowser1_0,
            ScanBrowser1_1,
            ScanBrowser3_5,
            ScanBrowser3_6,
            ScanBrowser3_7,
            ScanBrowser4_0,
            ScanBrowser4_1,
            ScanBrowser4_5,
            ScanBrowser4_6,
            ScanBrowser4_7,
            ScanBrowser4_8,
            ScanBrowser4_9,
            ScanBrowser4_10,
            ScanBrowser4_12
        }

        /// <summary>
        /// Stays null when the constructor gets no setting, and Version then reads as Undefine.
        /// </summary>
        private FunctionVersion m_FunctionVersion;

        public FunctionVersionManager(FunctionVersionSetting functionVersionSetting, ReceiveFunctionVersionType receiveFunctionVersionType, ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            if (null != functionVersionSetting)
            {
                m_FunctionVersion = functionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// The version of the device's own function version.
        /// </summary>
        public EnumVersion Version
        {
            get { return ToEnumVersion(m_FunctionVersion); }
        }

        public static bool IsSupportedFunctionVersion(FunctionVersion version)
        {
            return EnumVersion.Undefine != ToEnumVersion(version);
        }

        /// <summary>
        /// Checks an entry from the device description. The numeric type, major and minor are
        /// turned into strings with ToString and then go through the string check. A null entry, or
        /// one without a function version, counts as unsupported.
        /// </summary>
        public static bool IsSupportedFunctionVersion(SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo info)
        {
            if (null == info || null == info.FunctionVersion)
            {
                return false;
            }
            FunctionVersion version = new FunctionVersion();
            version.ApplicationType = info.Type.ToString();
            version.Major = info.FunctionVersion.Major.ToString();
            version.Minor = info.FunctionVersion.Minor.ToString();
            return IsSupportedFunctionVersion(version);
        }

        public static EnumVersion ToEnumVersion(FunctionVersion version)
        {
            if (null == version)
            {
                return EnumVersion.Undefine;
            }
            string family;
            // Application types "1" and "2" both choose the Scan family and "8" chooses
            // ScanBrowser. Any other value, null included, is unsupported.
            if ("1" == version.ApplicationType || "2" == version.ApplicationType)
            {
                family = "Scan";
            }
            else if ("8" == version.ApplicationType)
            {
                family = "ScanBrowser";
            }
            else
            {
                return EnumVersion.Undefine;
            }
            EnumVersion result;
            // Example: type "8", major "4", minor "10" builds "ScanBrowser4_10", which parses.
            // Type "1" with major "4" and minor "2" builds "Scan4_2", which is no member, so
            // TryParse fails and the result is Undefine.
            if (System.Enum.TryParse(family + version.Major + "_" + version.Minor, out result) && result != EnumVersion.Undefine)
            {
                return result;
            }
            return EnumVersion.Undefine;
        }

        public static FunctionVersion ToFunctionVersion(EnumVersion version)
        {
            string name = version.ToString();
            bool browser = name.StartsWith("ScanBrowser");
            // Strips the family prefix and splits on '_': ScanBrowser4_12 gives "4" and "12" with
            // application type "8". A Scan member always gets type "1", so a version that came in
            // as type "2" goes out as "1". The caller skips Undefine before calling this.
            string[] numbers = name.Substring(browser ? "ScanBrowser".Length : "Scan".Length).Split('_');
            FunctionVersion result = new FunctionVersion();
            result.ApplicationType = browser ? "8" : "1";
            result.Major = numbers[0];
            result.Minor = numbers.Length > 1 ? numbers[1] : "0";
            result.Special = "";
            return result;
        }
    }
}
