/*
 * Maps a function version, given as separate major and minor strings, onto the four version pairs
 * this library knows: 1.0, 1.1, 3.5 and 4.0. An instance captures the strings from a
 * FunctionVersionSetting once at construction and exposes the matching enum value through Version.
 * The two static overloads answer the same question for a FunctionVersion or a FunctionInfo, and
 * they also require the application type to read "200". Every comparison is an exact string match.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceCommonLibrary.IF.DeviceDescriptionNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary
{
    class FunctionVersionManager
    {
        /// <summary>
        /// Enumeration
        /// </summary>
        public enum EnumVersion
        {
            /// <summary>
            /// Returned by Version for any pair outside the four listed, and for an instance whose
            /// fields were never set.
            /// </summary>
            Undefine,
            V1_0,
            V1_1,
            V3_5,
             V4_0
        }

        private string m_ApplicationType;
        /// <summary>
        /// 
        /// </summary>
        /// <param name="functionVersionSetting"></param>
        public FunctionVersionManager(FunctionVersionSetting functionVersionSetting)
            : this()
        {
            // A null setting or a null FunctionVersion leaves all four fields null, so Version
            // then yields Undefine rather than throwing.
            if (functionVersionSetting != null)
            {
                if (functionVersionSetting.FunctionVersion != null)
                {
                      m_ApplicationType = functionVersionSetting.FunctionVersion.ApplicationType;
                      m_Major = functionVersionSetting.FunctionVersion.Major;
                      m_Minor = functionVersionSetting.FunctionVersion.Minor;
                      m_Special = functionVersionSetting.FunctionVersion.Special;
                }
            }
        }

        private string m_Major;
        private string m_Minor;
        private string m_Special;

        public FunctionVersionManager()
        {
        }

        /// <summary>
        /// Checks the pair with ordinal string equality and ignores m_ApplicationType and
        /// m_Special. For example, Major "3" with Minor "5" gives V3_5, while Major "1" with Minor
        /// "2", or Major "01" with Minor "0", falls through to Undefine.
        /// </summary>
        public EnumVersion Version
        {
            get
            {
                if (m_Major == "1")
                {
                    if (m_Minor == "0")
                    {
                        return EnumVersion.V1_0;
                    }
                    if (m_Minor == "1")
                    {
                        return EnumVersion.V1_1;
                    }
                }
                if (m_Major == "3" && m_Minor == "5")
                {
                    return EnumVersion.V3_5;
                }
                if (m_Major == "4" && m_Minor == "0")
                {
                    return EnumVersion.V4_0;
                }
                return EnumVersion.Undefine;
            }
        }

        /// <summary>
        /// Unlike Version, this overload rejects anything whose ApplicationType is not exactly
        /// "200" before it looks at the numbers, so a 4.0 version with another application type
        /// returns false.
        /// </summary>
        static public bool IsSupportedFunctionVersion(FunctionVersion version)
        {
            //ApplicationTypeチェック
            if ((version == null) || (!version.ApplicationType.Equals("200")))
            {
                return (false);
            }

            //サポートチェック
            if (version.Major.Equals("1"))
            {
                if (version.Minor.Equals("0"))
                {
                    return (true);
                }
                if (version.Minor.Equals("1"))
                {
                    return (true);
                }
            }
            if (version.Major.Equals("3") && version.Minor.Equals("5"))
            {
                return (true);
            }
            if (version.Major.Equals("4") && version.Minor.Equals("0"))
            {
                return (true);
            }

            return (false);
        }

        /// <summary>
        /// IsSupportedFunctionVersion method
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        static public bool IsSupportedFunctionVersion(FunctionInfo info)
        {
            //引数チェック
            if (info == null)
            {
                return (false);
            }

            //ApplicationTypeチェック
            if (!info.Type.ToString().Equals("200"))
            {
                return (false);
            }
            // A null FunctionVersion returns false before the number checks. Type, Major and Minor
            // are compared through ToString, so each matches only when its text is exactly "200",
            // "1", "0" and so on.
            if (info.FunctionVersion == null)
            {
                return (false);
            }

            //サポートチェック
            if (info.FunctionVersion.Major.ToString().Equals("1"))
            {
                if (info.FunctionVersion.Minor.ToString().Equals("0"))
                {
                    return (true);
                }
                if (info.FunctionVersion.Minor.ToString().Equals("1"))
                {
                    return (true);
                }
            }
            if (info.FunctionVersion.Major.ToString().Equals("3") && info.FunctionVersion.Minor.ToString().Equals("5"))
            {
                return (true);
            }
            if (info.FunctionVersion.Major.ToString().Equals("4") && info.FunctionVersion.Minor.ToString().Equals("0"))
            {
                return (true);
            }

            return (false);
        }
    }

}
