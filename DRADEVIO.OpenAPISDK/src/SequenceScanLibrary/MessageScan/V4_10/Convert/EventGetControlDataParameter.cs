/*
 * Converts control-data requests and responses between MessageScan4_10Library and the IF types.
 * ToReqSdkIF copies six members of a DevReqExtGetControlData into a new IF ReqGetControlData.
 * ToResMessage copies Result and SelectionData from an IF ResGetControlData into a new
 * DevResExtGetControlData. Each direction has its own name table and CopyValue instance, and
 * nothing is shared between the two.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    //**************************************************
    // EventGetControlDataParameter
    //**************************************************
    /// <summary>
    /// EventGetControlDataParameter
    /// </summary>
    /// <remarks>
    /// This class covert DevReqExtGetControlData related.
    /// </remarks>
    //**************************************************
    // NameSpace
    //**************************************************
    internal class EventGetControlDataParameter
    {
        #region "Constructor"
        /// <summary>
        /// Stateless constructor; the conversions are static.
        /// </summary>
        public EventGetControlDataParameter()
        {
        }
        #endregion

        #region "Method"  
        //***************************************************
        // EventGetControlDataParameter.ToReqSdkIF
        //***************************************************
        /// <summary>
        /// ToReqGetControlData
        /// </summary>
        /// <param name="input">DevReqExtGetControlData</param>
        /// <returns>ReqGetControlData</returns>
        /// <remarks>
        /// This method changes from DevReqExtGetControlData to ReqGetControlData.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static IF.ReqGetControlDataNS.ReqGetControlData ToReqSdkIF(
                MessageScan4_10Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData input)
        {
            //**************************************************
            // EventGetControlDataParameter.ToReqSdkIF
            //**************************************************
            // Copy Param
            string[,] gr = { 
                               {"DevReqExtGetControlData.ApplicationRegistration", "ReqGetControlData.ApplicationRegistration" }, 
                               {"DevReqExtGetControlData.DeviceInformation", "ReqGetControlData.DeviceInformation" }, 
                               {"DevReqExtGetControlData.Session", "ReqGetControlData.Session"},
                               {"DevReqExtGetControlData.User", "ReqGetControlData.User"},
                               {"DevReqExtGetControlData.ObtainCondition", "ReqGetControlData.ObtainCondition"},
                               {"DevReqExtGetControlData.Langcode", "ReqGetControlData.Langcode"} 
                           };

            // gr has six rows, covering ApplicationRegistration, DeviceInformation, Session, User,
            // ObtainCondition and Langcode. Row 4, for example, pairs
            // "DevReqExtGetControlData.ObtainCondition" with "ReqGetControlData.ObtainCondition".
            MessageScan4_10Library.IF.DevReqExtGetControlDataNS.DevReqExtGetControlData s
                     = input;
            // The result object starts new on every call; only the six named members are given to
            // CopyTo.
            IF.ReqGetControlDataNS.ReqGetControlData d
                     = new IF.ReqGetControlDataNS.ReqGetControlData();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // false, as the first column of gr names the source message type.
            cpy.CopyTo(false, gr, s, d);

            // Returns the new ReqGetControlData.
            return d;
        }

        //***************************************************
        // EventGetControlDataParameter.ToResMessage
        //***************************************************
        /// <summary>
        /// ToDevResExtGetControlData
        /// </summary>
        /// <param name="input">ResGetControlData</param>
        /// <returns>DevResExtGetControlData</returns>
        /// <remarks>
        /// This method changes from ResGetControlData to DevResExtGetControlData.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static MessageScan4_10Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData
                            ToResMessage(IF.ResGetControlDataNS.ResGetControlData input)
        {

            //**************************************************
            // EventGetControlDataParameter.ToResMessage
            //**************************************************
            // Copy Param
            string[,] gr = { 
                               {"DevResExtGetControlData.Result", "ResGetControlData.Result" },
                               {"DevResExtGetControlData.SelectionData", "ResGetControlData.SelectionData" }                               
                           };

            // Two response rows: Result, and SelectionData, which is paired as
            // "DevResExtGetControlData.SelectionData" with "ResGetControlData.SelectionData".
            IF.ResGetControlDataNS.ResGetControlData s = input;
            // A new message object per call, so responses never share their top-level object.
            MessageScan4_10Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData d
                            = new MessageScan4_10Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // true, since here the first column of gr names the destination
            // DevResExtGetControlData.
            cpy.CopyTo(true, gr, s, d);
            

            // Returns the newly filled message.
            return d;
        }
        #endregion
    }
}
