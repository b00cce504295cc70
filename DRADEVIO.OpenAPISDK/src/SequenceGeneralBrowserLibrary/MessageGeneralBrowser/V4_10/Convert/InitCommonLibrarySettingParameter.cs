using IfCommonLibrarySetting = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_10Library.IF.CommonLibrarySettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_10.Convert
{
    /// <summary>
    /// Converts the SDK common library settings into the message-side settings type of the same
    /// name.
    /// </summary>
    class InitCommonLibrarySettingParameter
    {
        #region Constructor
        /// <summary>
        /// Constructor
        /// </summary>
        public InitCommonLibrarySettingParameter() { }
        #endregion

        #region Conversion Table
        /// <summary>
        /// Conversion Setting Infomation 
        /// Convert SDK software interface to message
        /// </summary>
        /// <param name="input">Message of SDK software interface type</param>
        /// <returns>Message of Message type</returns>
        public static CommonLibrarySetting ToMessage(IfCommonLibrarySetting.CommonLibrarySetting input)
        {
            // A new table is built on every call.
            string[,] convertCorrespondenceTable = GetConvertCorrespondenceTable(); ;
            // The unqualified name here is the message-side type; the SDK type is reached through
            // the alias.
            CommonLibrarySetting output = new CommonLibrarySetting();
            CopyValue copyValue = new CopyValue();

            // Copy same part from input to outpt, Because of executing the copy property , it is copied to arbitrary part of output
            copyValue.CopyTo(true, convertCorrespondenceTable, input, output);

            // Fields missing from the table stay at their defaults.
            return output;
        }

        // Countermeasure for Code Contracts
        [System.Diagnostics.Contracts.ContractVerification(false)]
        private static string[,] GetConvertCorrespondenceTable()
        {
            // Both sides use the same type name, so each row's left and right strings are
            // identical.
            string[,] result = {
                                   // Input side , output side
                                   { "CommonLibrarySetting.LogInfo", "CommonLibrarySetting.LogInfo" },
                                   { "CommonLibrarySetting.CheckDataInfo", "CommonLibrarySetting.CheckDataInfo" }
                               };
            // Two rows are returned: LogInfo and CheckDataInfo.
            return result;
        }
        #endregion
    }
}
