/*
 * Converts the library settings object from the SequenceGeneralBrowserLibrary interface into the
 * CommonLibrarySetting type of the MessageScan 2.1 library. It copies the LogInfo and
 * CheckDataInfo members through CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V2_1.Convert
{
    class InitCommonLibrarySettingParameter
    {
        #region "Member"

        /// <summary>
        /// Parameter correspondence Table
        /// </summary>
        private string[,] m_ParameterTable = {
                                                        {"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
                                                        {"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
                                                    };
        #endregion

        /// <summary>
        /// Convert SGL.CommonLibrarySetting object to a message I/F object.
        /// </summary>
        /// <param name="input">input parameter(SGL.CommonLibrarySetting)</param>
        /// <returns>Message libary CommonLibrarySetting object</returns>
        public DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // The message-side settings object is created new on each call.
            DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting oFResult = new DRADEVIO.OpenAPISDK.MessageScan2_1Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            CopyValue objCopy = new CopyValue();
            // True is passed here, as in the other SDK-to-message conversions, since the data
            // flows from the SDK type into the message library type.
            objCopy.CopyTo(true, m_ParameterTable, input, oFResult);

            return oFResult;
        }
    }
}
