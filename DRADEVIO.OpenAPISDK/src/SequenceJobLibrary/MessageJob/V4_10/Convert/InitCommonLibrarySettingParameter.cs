using DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF;
using CommonLibrarySettingNS = DRADEVIO.OpenAPISDK.MessageJob4_10Library.IF.CommonLibrarySettingNS;
using System;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_10.Convert
{
    /// <summary>
    /// Converts CommonLibrarySetting from sdk interface to v4_10 message interface.
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        /// <summary>
        /// The private constructor keeps this a static-only helper.
        /// </summary>
        private InitCommonLibrarySettingParameter() { }

        /// <summary>
        /// Convert sdk interface CommonLibrarySetting to MessageJob4_10Library message interface
        /// </summary>
        /// <returns>Message interface</returns>
        public static CommonLibrarySettingNS.CommonLibrarySetting ToMessage(SequenceJobLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Do serialize comparison part
            string[,] copyProperty = new string[2, 2]{
                { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
            };
            // Both sides share the type name CommonLibrarySetting but live in different
            // namespaces, so the paths look identical while naming different classes.
            CommonLibrarySettingNS.CommonLibrarySetting output = new CommonLibrarySettingNS.CommonLibrarySetting();
            CopyValue copyValue = new CopyValue();
            // Only LogInfo and CheckDataInfo are copied; other members of the message setting keep
            // their defaults.
            copyValue.CopyTo(true, copyProperty, input, output);

            return output;
        }
    }
}
