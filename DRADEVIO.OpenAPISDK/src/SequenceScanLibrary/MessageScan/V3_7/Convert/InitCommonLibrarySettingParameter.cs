/*
 * Converts the common library settings from the SequenceGeneralBrowserLibrary interface into the
 * MessageScan 3.7 form. ToMessage copies LogInfo and CheckDataInfo through CopyValue.CopyTo into a
 * newly created target. Both namespaces are imported and both define CommonLibrarySetting, so
 * every mention of the type is fully qualified to keep the compiler from reporting an ambiguous
 * name.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Convert SequenceScanBase CommonLibSetting
    /// </summary>
    internal class InitCommonLibrarySettingParameter
    {
        #region Constractor
        /// <summary>Constractor</summary>
        public InitCommonLibrarySettingParameter() { }
        #endregion

        #region Methods
        /// <summary>Convert from CommonLibrarySetting SEQUENCE to MessageScan.</summary>
        /// <param name="value">CommonLibrarySetting</param>
        /// <returns>CommonLibrarySetting</returns>
        public static MessageScan3_7Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Both columns hold the same string because the source and target types share the name
            // CommonLibrarySetting. The row order therefore does not reveal which side is the
            // source.
            string[,] conversionList = new string[,] {
                {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"},
            };
            MessageScan3_7Library.IF.CommonLibrarySettingNS.CommonLibrarySetting outPut = new MessageScan3_7Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();
            // The true flag is passed with this table. Editing it means matching the
            // flag-and-order pairing used by the other converters.
            new CopyValue().CopyTo(true, conversionList, input, outPut);

            return outPut;
        }
        #endregion
    }
}
