using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_8.Convert
{
    /// <summary>
    /// Class which converts the parameter of the Start method
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        #region Constructors<<Private>>
        /// <summary>
        /// Default constructor
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
            return;
        }
        #endregion Constructors<<Private>>

        /// <summary>
        /// Convert a CommonLibrarySetting message between SDKs to CommonLibrarySetting message.
        /// </summary>
        /// <param name="input">CommonLibrarySetting message between SDKs</param>
        /// <returns>CommonLibrarySetting message</returns>
        public static DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.CommonLibrarySettingNS.CommonLibrarySetting ToMessage(
            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {
            // Source and destination both use the type name CommonLibrarySetting, but they come
            // from different namespaces: the common layer and the 4.8 message library.
            string[,] copyItemRelation = {
									{"CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo"},
									{"CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo"}
                                    }; // copy key relationship

            DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.CommonLibrarySettingNS.CommonLibrarySetting output = new DRADEVIO.OpenAPISDK.MessageLink4_8Library.IF.CommonLibrarySettingNS.CommonLibrarySetting(); // Building me for the output value
            CopyValue copyValue = new CopyValue();
            copyValue.CopyTo(true, copyItemRelation, input, output);

            return output;
        }

    }
}
