/*
 * Maps a device function version, given as application type, major and minor strings, to and from
 * the EnumVersion values, and answers whether a version is one the library knows. ToEnumVersion is
 * the single place that recognizes versions. Both IsSupportedFunctionVersion overloads and the
 * Version property go through it, and ToFunctionVersion is its inverse. An instance holds only the
 * FunctionVersion taken from a FunctionVersionSetting at construction, and Version converts it on
 * each read. A new version needs an enum member, a branch in ToEnumVersion and a case in
 * ToFunctionVersion, or the two directions disagree.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary
{
    internal class FunctionVersionManager
    {
        /// <summary>
        /// Undefine is the zero value and is also the result for any null or unrecognized version.
        /// The named members count up from 1, so GeneralBrowser4_13 is 9. Their integer values do
        /// not follow the minor number: GeneralBrowser4_5 is 3.
        /// </summary>
        public enum EnumVersion
        {
            Undefine = 0,

            GeneralBrowser4_0 = 1,

            GeneralBrowser4_1,

            GeneralBrowser4_5,

            GeneralBrowser4_6,

            GeneralBrowser4_8,

            GeneralBrowser4_9,

            GeneralBrowser4_10,

            GeneralBrowser4_12,

            GeneralBrowser4_13
        }

        /// <summary>
        /// Version as read from the communication setting. It stays null when the constructor
        /// receives a null setting, and Version then reports Undefine.
        /// </summary>
        private DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Private, so every instance goes through the public constructor.
        /// </summary>
        private FunctionVersionManager()
        {
        }

        /// <summary>
        /// Only functionVersionSetting is read here. The stored FunctionVersion is converted later,
        /// when Version is read.
        /// </summary>
        public FunctionVersionManager(IF.DeviceCommunicationSettingNS.FunctionVersionSetting functionVersionSetting, IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionType receiveFunctionVersionType, IF.DeviceCommunicationSettingNS.ReceiveFunctionVersionList receiveFunctionVersionList)
        {
            if (null != functionVersionSetting)
            {
                m_FunctionVersion = functionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Returns true only when ToEnumVersion recognizes the triple, and a null argument gives
        /// false. For example, type "12", major "4", minor "9" is supported, while minor "7" is not
        /// because no branch lists it.
        /// </summary>
        public static bool IsSupportedFunctionVersion(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion version)
        {
            if (null == version)
            {
                return false;
            }

            if (EnumVersion.Undefine == ToEnumVersion(version))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Builds a temporary FunctionVersion from the device description by calling ToString on
        /// the type and on the major and minor parts, then applies the same lookup as the other
        /// overload. Special is left unset, which has no effect because ToEnumVersion never reads
        /// it.
        /// </summary>
        public static bool IsSupportedFunctionVersion(SequenceCommonLibrary.IF.DeviceDescriptionNS.FunctionInfo info)
        {
            if (null == info)
            {
                return false;
            }

            SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion version = new IF.Common.FunctionVersionNS.FunctionVersion();
            version.ApplicationType = info.Type.ToString();
            version.Major = info.FunctionVersion.Major.ToString();
            version.Minor = info.FunctionVersion.Minor.ToString();

            if (EnumVersion.Undefine == ToEnumVersion(version))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Matches all three strings exactly, using ordinal string equality, against the known
        /// triples; every branch requires application type "12" and major "4". Formatting counts:
        /// minor "01" or " 1" gives Undefine, and minor "10" matches only GeneralBrowser4_10, never
        /// GeneralBrowser4_1. A null field just fails each comparison, so the result is Undefine
        /// rather than an exception.
        /// </summary>
        public static EnumVersion ToEnumVersion(IF.Common.FunctionVersionNS.FunctionVersion version)
        {
            if (null == version)
            {
                return EnumVersion.Undefine;
            }
            else if ("12" == version.ApplicationType && "4" == version.Major && "0" == version.Minor)
            {
                return EnumVersion.GeneralBrowser4_0;
            }
            else if ("12" == version.ApplicationType && "4" == version.Major && "1" == version.Minor)
            {
                return EnumVersion.GeneralBrowser4_1;
            }
            else if ("12" == version.ApplicationType && "4" == version.Major && "5" == version.Minor)
            {
                return EnumVersion.GeneralBrowser4_5;
            }
            else if ("12" == version.ApplicationType && "4" == version.Major && "6" == version.Minor)
            {
                return EnumVersion.GeneralBrowser4_6;
            }
            else if ("12" == version.ApplicationType && "4" == version.Major && "8" == version.Minor)
            {
                return EnumVersion.GeneralBrowser4_8;
            }
            else if ("12" == version.ApplicationType && "4" == version.Major && "9" == version.Minor)
            {
                return EnumVersion.GeneralBrowser4_9;
            }
            else if ("12" == version.ApplicationType && "4" == version.Major && "10" == version.Minor)
            {
                return EnumVersion.GeneralBrowser4_10;
            }
            else if ("12" == version.ApplicationType && "4" == version.Major && "12" == version.Minor)
            {
                return EnumVersion.GeneralBrowser4_12;
            }
            else if ("12" == version.ApplicationType && "4" == version.Major && "13" == version.Minor)
            {
                return EnumVersion.GeneralBrowser4_13;
            }
            return EnumVersion.Undefine;
        }

        /// <summary>
        /// Inverse of ToEnumVersion: each named member yields a new object with type "12", major
        /// "4", the matching minor and an empty Special. Undefine, and any integer cast to
        /// EnumVersion outside the named members, return null, so callers must check the result.
        /// Example: GeneralBrowser4_12 gives minor "12", which ToEnumVersion maps back to
        /// GeneralBrowser4_12.
        /// </summary>
        public static IF.Common.FunctionVersionNS.FunctionVersion ToFunctionVersion(EnumVersion version)
        {
            SequenceGeneralBrowserLibrary.IF.Common.FunctionVersionNS.FunctionVersion result = new IF.Common.FunctionVersionNS.FunctionVersion();

            switch (version)
            {
                case EnumVersion.GeneralBrowser4_0:
                    result.ApplicationType = "12";
                    result.Major = "4";
                    result.Minor = "0";
                    result.Special = "";
                    break;

                case EnumVersion.GeneralBrowser4_1:
                    result.ApplicationType = "12";
                    result.Major = "4";
                    result.Minor = "1";
                    result.Special = "";
                    break;

                case EnumVersion.GeneralBrowser4_5:
                    result.ApplicationType = "12";
                    result.Major = "4";
                    result.Minor = "5";
                    result.Special = "";
                    break;

                case EnumVersion.GeneralBrowser4_6:
                    result.ApplicationType = "12";
                    result.Major = "4";
                    result.Minor = "6";
                    result.Special = "";
                    break;

                case EnumVersion.GeneralBrowser4_8:
                    result.ApplicationType = "12";
                    result.Major = "4";
                    result.Minor = "8";
                    result.Special = "";
                    break;

                case EnumVersion.GeneralBrowser4_9:
                    result.ApplicationType = "12";
                    result.Major = "4";
                    result.Minor = "9";
                    result.Special = "";
                    break;

                case EnumVersion.GeneralBrowser4_10:
                    result.ApplicationType = "12";
                    result.Major = "4";
                    result.Minor = "10";
                    result.Special = "";
                    break;

                case EnumVersion.GeneralBrowser4_12:
                    result.ApplicationType = "12";
                    result.Major = "4";
                    result.Minor = "12";
                    result.Special = "";
                    break;

                case EnumVersion.GeneralBrowser4_13:
                    result.ApplicationType = "12";
                    result.Major = "4";
                    result.Minor = "13";
                    result.Special = "";
                    break;

                case EnumVersion.Undefine:
                default:
                    result = null;
                    break;
            }

            return result;
        }

        /// <summary>
        /// Recomputed from the stored version on every read instead of being cached.
        /// </summary>
        public EnumVersion Version
        {
            get
            {
                return ToEnumVersion(m_FunctionVersion);
            }
        }
    }
}
