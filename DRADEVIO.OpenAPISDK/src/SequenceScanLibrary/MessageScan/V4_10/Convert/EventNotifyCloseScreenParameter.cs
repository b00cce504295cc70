/*
 * Converts a close-screen report, DevRptExtNotifyCloseScreen from MessageScan4_10Library, into the
 * RptNotifyCloseScreen type of SequenceGeneralBrowserLibrary. ToRptSdkIF is the only conversion.
 * It lists four member pairs and has CopyValue.CopyTo fill a new report object.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    //**************************************************
    // EventNotifyCloseScreenParameter
    //**************************************************
    /// <summary>
    /// EventNotifyCloseScreenParameter
    /// </summary>
    /// <remarks>
    /// This class covert DevRptExtNotifyCloseScreen related.
    /// </remarks>
    //**************************************************
    // NameSpace
    //**************************************************
    internal class EventNotifyCloseScreenParameter
    {
        #region "Constructor"
        /// <summary>
        /// No state; the conversion is static.
        /// </summary>
        public EventNotifyCloseScreenParameter()
        {
        }
        #endregion

        #region "Method"  
        //***************************************************
        // EventNotifyCloseScreenParameter.ToRptSdkIF
        //***************************************************
        /// <summary>
        /// ToRptNotifyCloseScreen
        /// </summary>
        /// <param name="input">DevRptExtNotifyCloseScreen</param>
        /// <returns>RptNotifyCloseScreen</returns>
        /// <remarks>
        /// This method changes from DevRptExtNotifyCloseScreen to RptNotifyCloseScreen.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen ToRptSdkIF(
                MessageScan4_10Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen input)
        {
            //**************************************************
            // EventNotifyCloseScreenParameter.ToRptSdkIF
            //**************************************************
            // Copy Param
            string[,] gr = { 
                               {"DevRptExtNotifyCloseScreen.ApplicationRegistration", "RptNotifyCloseScreen.ApplicationRegistration" }, 
                               {"DevRptExtNotifyCloseScreen.DeviceInformation", "RptNotifyCloseScreen.DeviceInformation" }, 
                               {"DevRptExtNotifyCloseScreen.User", "RptNotifyCloseScreen.User"},  
                               {"DevRptExtNotifyCloseScreen.CloseInfo", "RptNotifyCloseScreen.CloseInfo"} 
                           };

            // gr has four rows: ApplicationRegistration, DeviceInformation, User and CloseInfo.
            // Unlike most tables in this folder, it has no Session row. Row 3, for example, pairs
            // "DevRptExtNotifyCloseScreen.CloseInfo" with "RptNotifyCloseScreen.CloseInfo".
            MessageScan4_10Library.IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen s
                     = input;
            // The target is made new on each call and filled only from the rows above.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen d
                     = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.RptNotifyCloseScreenNS.RptNotifyCloseScreen();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // false, since the first column names the source type DevRptExtNotifyCloseScreen.
            cpy.CopyTo(false, gr, s, d);

            // Returns the new RptNotifyCloseScreen.
            return d;
        }
        #endregion
    }
}
