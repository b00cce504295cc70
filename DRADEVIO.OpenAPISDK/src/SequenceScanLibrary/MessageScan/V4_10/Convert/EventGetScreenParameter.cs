/*
 * Converts get-screen requests and responses, mixing namespaces. ToReqSdkIF copies six members of
 * a DevReqExtGetScreen into the ReqGetScreen type of SequenceGeneralBrowserLibrary. ToResMessage
 * copies four members of a ResGetScreen from the local IF namespace into a DevResExtGetScreen.
 * Each method builds a name table and an empty target, then calls CopyValue.CopyTo. They share no
 * state.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    //**************************************************
    // EventGetScreenParameter
    //**************************************************
    /// <summary>
    /// EventGetScreenParameter
    /// </summary>
    /// <remarks>
    /// This class covert DevReqExtGetScreen related.
    /// </remarks>
    //**************************************************
    // NameSpace
    //**************************************************
    internal class EventGetScreenParameter
    {
        #region "Constructor"
        /// <summary>
        /// Stateless; both conversions are static.
        /// </summary>
        public EventGetScreenParameter()
        {
        }
        #endregion

        #region "Method"
        //***************************************************
        // EventGetScreenParameter.ToReqSdkIF
        //***************************************************
        /// <summary>
        /// ToReqGetScreen
        /// </summary>
        /// <param name="input">DevReqExtGetScreen</param>
        /// <returns>ReqGetScreen</returns>
        /// <remarks>
        /// This method changes from DevReqExtGetScreen to ReqGetScreen.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(
                MessageScan4_10Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            //**************************************************
            // EventGetScreenParameter.ToReqSdkIF
            //**************************************************
            // Copy Param
            string[,] gr = { 
                               {"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" }, 
                               {"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" }, 
                               {"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
                               {"DevReqExtGetScreen.User", "ReqGetScreen.User"},
                               {"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
                               {"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"}
                           };

            // gr has six rows, including EventInfo and Langcode alongside the identifying members.
            // Row 4, for example, pairs "DevReqExtGetScreen.EventInfo" with
            // "ReqGetScreen.EventInfo".
            MessageScan4_10Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen s
                                = input;
            // The target type comes from SequenceGeneralBrowserLibrary, unlike the response input,
            // which is in IF.ResGetScreenNS.
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen d
                     = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // false, since the first column of gr names the source message type.
            cpy.CopyTo(false, gr, s, d);

            // Returns the new ReqGetScreen.
            return d;
        }

        //***************************************************
        // EventGetScreenParameter.ToResMessage
        //***************************************************
        /// <summary>
        /// ToDevResExtGetScreen
        /// </summary>
        /// <param name="input">ResGetScreen</param>
        /// <returns>DevResExtGetScreen</returns>
        /// <remarks>
        /// This method changes from ResGetScreen to DevResExtGetScreen.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static MessageScan4_10Library.IF.DevResExtGetScreenNS.DevResExtGetScreen
                            ToResMessage(IF.ResGetScreenNS.ResGetScreen input)
        {

            //**************************************************
            // EventGetScreenParameter.ToResMessage
            //**************************************************
            // Copy Param
            string[,] gr = { 
                               {"DevResExtGetScreen.Result", "ResGetScreen.Result" }, 
                               {"DevResExtGetScreen.Screen", "ResGetScreen.Screen" }, 
                               {"DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck"},
                               {"DevResExtGetScreen.LoginFromAuthDevice", "ResGetScreen.LoginFromAuthDevice"}
                           };

            // The four response rows are Result, Screen, PreCheck and LoginFromAuthDevice. Row 3,
            // for example, pairs "DevResExtGetScreen.LoginFromAuthDevice" with
            // "ResGetScreen.LoginFromAuthDevice".
            IF.ResGetScreenNS.ResGetScreen s = input;
            // The message is created empty on each call, and CopyTo fills it from the rows above.
            MessageScan4_10Library.IF.DevResExtGetScreenNS.DevResExtGetScreen d
                     = new MessageScan4_10Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // true, because the first column of gr names the destination DevResExtGetScreen.
            cpy.CopyTo(true, gr, s, d);

            // Returns the built message object.
            return d;
        }
        #endregion
    }
}
