/*
 * Translates Link function versions between their string form and the EnumVersion list of
 * supported versions; the string form is an application type plus major and minor parts.
 * Translation is purely by name: major "4" and minor "10" form "V4_10", which parses to that
 * member. Anything else, or an application type other than LinkApplicationType, gives Undefine. An
 * instance fixes one version in its constructor and exposes it through Version. The static helpers
 * convert a member back to a FunctionVersion and report whether a version is supported.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary
{
    /// <summary>
    /// Maps the Link function versions to the message library versions.
    /// </summary>
    internal class FunctionVersionManager
    {
        /// <summary>
        /// Adding a member named V&lt;major&gt;_&lt;minor&gt; is enough for parsing and
        /// IsSupportedFunctionVersion to accept that version. A name needs exactly one underscore
        /// for ToFunctionVersion to split it.
        /// </summary>
        public enum EnumVersion
        {
            Undefine,
            V4_5,
            V4_6,
            V4_7,
            V4_8,
            V4_9,
            V4_10,
            V4_11,
            V4_12,
            V4_13,
            V5_0,
            V5_1
        }

        internal const string LinkApplicationType = ApplicationTypeString.LINK;

        private readonly EnumVersion m_Version = EnumVersion.Undefine;

        public FunctionVersionManager(FunctionVersionSetting functionVersionSetting)
        {
            if (functionVersionSetting != null)
            {
                m_Version = ToEnumVersion(functionVersionSetting.FunctionVersion);
            }
        }

        public FunctionVersionManager(FunctionVersion functionVersion)
        {
            m_Version = ToEnumVersion(functionVersion);
        }

        public EnumVersion Version
        {
            get { return m_Version; }
        }

        public static EnumVersion ToEnumVersion(FunctionVersion version)
        {
            if (version == null || version.ApplicationType != LinkApplicationType)
            {
                return EnumVersion.Undefine;
            }
            return ToEnumVersion(version.Major, version.Minor);
        }

        private static EnumVersion ToEnumVersion(string major, string minor)
        {
            EnumVersion ret;
            if (Enum.TryParse("V" + major + "_" + minor, out ret) && Enum.IsDefined(typeof(EnumVersion), ret))
            {
                return ret;
            }
            return EnumVersion.Undefine;
        }

        /// <summary>
        /// Expects a real version: "V4_10" loses its V and splits into "4" and "10". Undefine has
        /// no underscore, so parts has one element and parts[1] throws IndexOutOfRangeException.
        /// </summary>
        public static FunctionVersion ToFunctionVersion(EnumVersion version)
        {
            string[] parts = version.ToString().Substring(1).Split('_');
            FunctionVersion ret = new FunctionVersion();
            ret.ApplicationType = LinkApplicationType;
            ret.Major = parts[0];
            ret.Minor = parts[1];
            ret.Special = "";
            return ret;
        }

        public static bool IsSupportedFunctionVersion(FunctionVersion version)
        {
            return ToEnumVersion(version) != EnumVersion.Undefine;
        }

        public static bool IsSupportedFunctionVersion(FunctionInfo info)
        {
            if (info == null || info.FunctionVersion == null || info.Type.ToString() != LinkApplicationType)
            {
                return false;
            }
            return ToEnumVersion(info.FunctionVersion.Major.ToString(), info.FunctionVersion.Minor.ToString()) != EnumVersion.Undefine;
        }
    }
}
