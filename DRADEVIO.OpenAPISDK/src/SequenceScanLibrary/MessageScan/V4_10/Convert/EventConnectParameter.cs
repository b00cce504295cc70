/*
 * Converts connect messages between MessageScan4_10Library and the connect types of
 * SequenceGeneralBrowserLibrary, not the local IF namespace. ToReqSdkIF copies
 * ApplicationRegistration, DeviceInformation and Langcode from a DevReqExtConnect into a
 * ReqConnect. ToResMessage copies Result and Session from a ResConnect into a DevResExtConnect.
 * Each method builds a name table and an empty target, then relies on CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{    
    //**************************************************
    // EventConnectParameter
    //**************************************************
    /// <summary>
    /// EventConnectParameter
    /// </summary>
    /// <remarks>
    /// This class covert DevReqExtConnect related.
    /// </remarks>
    //**************************************************
    // NameSpace
    //**************************************************
    internal class EventConnectParameter
    {
        #region "Constructor"
        /// <summary>
        /// Stateless; both conversions are static.
        /// </summary>
        public EventConnectParameter()
        {
        }
        #endregion

        #region "Method" 
        //***************************************************
        // EventConnectParameter.ToReqSdkIF
        //***************************************************
        /// <summary>
        /// ToReqConnect
        /// </summary>
        /// <param name="input">DevReqExtConnect</param>
        /// <returns>ReqConnect</returns>
        /// <remarks>
        /// This method changes from DevReqExtConnect to ReqConnect.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(MessageScan4_10Library.IF.DevReqExtConnectNS.DevReqExtConnect input)
        {
            //**************************************************
            // EventConnectParameter.ToReqSdkIF
            //**************************************************

            // Copy Param
            string[,] gr = { 
                               {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" }, 
                               {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" }, 
                               {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"}
                           };

            // gr holds three rows, for example "DevReqExtConnect.Langcode" paired with
            // "ReqConnect.Langcode". Session does not appear in this request table; it appears
            // only in the response table below.
            MessageScan4_10Library.IF.DevReqExtConnectNS.DevReqExtConnect s = input;
            // The target is the ReqConnect type from SequenceGeneralBrowserLibrary, so changes to
            // that library's ReqConnect members must be reflected in gr.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect d = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // false, because the message-library type DevReqExtConnect is the source and fills the
            // first column.
            cpy.CopyTo(false, gr, s, d);

            // Returns the fresh ReqConnect filled from the three named members.
            return d;

        }

        //***************************************************
        // EventConnectParameter.ToResMessage
        //***************************************************
        /// <summary>
        /// ToDevResExtConnect
        /// </summary>
        /// <param name="input">ResConnect</param>
        /// <returns>DevResExtConnect</returns>
        /// <remarks>
        /// This method changes from ResConnect to DevResExtConnect.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static MessageScan4_10Library.IF.DevResExtConnectNS.DevResExtConnect ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect input)
        {
            //**************************************************
            // EventConnectParameter.ToResMessage
            //**************************************************

            // Copy Param
            string[,] gr = { 
                               {"DevResExtConnect.Result", "ResConnect.Result" }, 
                               {"DevResExtConnect.Session", "ResConnect.Session" }
                           };

            // The response table has two rows. Session goes back into the message here, paired as
            // "DevResExtConnect.Session" with "ResConnect.Session".
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect s = input;
            // A new DevResExtConnect per call; input is only read.
            MessageScan4_10Library.IF.DevResExtConnectNS.DevResExtConnect d = new MessageScan4_10Library.IF.DevResExtConnectNS.DevResExtConnect();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // true, matching the first column of gr, which names the destination DevResExtConnect.
            cpy.CopyTo(true, gr, s, d);

            // Returns the built message; only Result and Session were named to CopyTo.
            return d;


        }
        #endregion
    }
}
