/*
 * Copies logging and data-check settings from the CommonLibrarySetting of
 * SequenceGeneralBrowserLibrary into the same-named CommonLibrarySetting of
 * MessageScan4_10Library. ToMessage does this through a two-row name table passed to
 * CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    //**************************************************
    // InitCommonLibrarySettingParameter
    //**************************************************
    /// <summary>
    /// InitCommonLibrarySettingParameter
    /// </summary>
    /// <remarks>
    /// This class returns information for initializing common library for Response message.
    /// </remarks>
    //**************************************************
    // Create Class
    //**************************************************
    internal class InitCommonLibrarySettingParameter
    {
        #region "Constructor"
        /// <summary>
        /// Stateless; ToMessage is static.
        /// </summary>
        public InitCommonLibrarySettingParameter()
        {
        }
        #endregion

        #region "Method"   
        //***************************************************
        // InitCommonLibrarySettingParameter.ToMessage
        //***************************************************
        /// <summary>
        /// ToMessage
        /// </summary>
        /// <param name="input">CommonLibrarySettingNS.CommonLibrarySetting</param>
        /// <returns>CommonLibrarySettingNS.CommonLibrarySetting</returns>
        /// <remarks>
        /// This method changes from CommonLibrarySetting to CommonLibrarySetting.
        /// </remarks> 
        //***************************************************
        public static MessageScan4_10Library.IF.CommonLibrarySettingNS.CommonLibrarySetting
                            ToMessage(SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting input)
        {

            //**************************************************
            // InitCommonLibrarySettingParameter.ToMessage
            //**************************************************
            // Copy Param
            string[,] gr = {                                  
                                {"CommonLibrarySetting.LogInfo","CommonLibrarySetting.LogInfo"},
                                {"CommonLibrarySetting.CheckDataInfo","CommonLibrarySetting.CheckDataInfo"}
                           };

            // Both types are named CommonLibrarySetting, so each row of gr holds the same string
            // twice, for example "CommonLibrarySetting.LogInfo" in both columns. Only the declared
            // types of s and d tell source and destination apart.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.CommonLibrarySettingNS.CommonLibrarySetting s
                     = input;
            // A new MessageScan4_10Library setting object is made per call; only LogInfo and
            // CheckDataInfo are named for copying.
            MessageScan4_10Library.IF.CommonLibrarySettingNS.CommonLibrarySetting d
                     = new MessageScan4_10Library.IF.CommonLibrarySettingNS.CommonLibrarySetting();

            // Copy Param  
            CopyValue cpy = new CopyValue();
            // true, as with the other conversions in this folder whose destination is a
            // MessageScan4_10Library type.
            cpy.CopyTo(true, gr, s, d);

            // Returns the new setting object.
            return d;
        }
        #endregion
    }



}
