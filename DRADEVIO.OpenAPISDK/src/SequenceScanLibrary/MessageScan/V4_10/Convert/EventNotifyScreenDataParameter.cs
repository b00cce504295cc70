/*
 * Converts screen-data notifications between MessageScan4_10Library and the IF types. ToReqSdkIF
 * copies six members of a DevReqExtNotifyScreenData into a new IF ReqNotifyScreenData.
 * ToResMessage carries only Result from an IF ResNotifyScreenData into a new
 * DevResExtNotifyScreenData. Each method builds its own name table and calls CopyValue.CopyTo. The
 * class cannot be instantiated from outside, so both methods are reached through the type.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    //**************************************************
    // EventNotifyScreenDataParameter
    //**************************************************
    /// <summary>
    /// EventNotifyScreenDataParameter
    /// </summary>
    /// <remarks>
    /// This class covert DevReqExtNotifyScreenData related.
    /// </remarks>
    //**************************************************
    // NameSpace
    //**************************************************
    internal class EventNotifyScreenDataParameter
    {
        #region "Constructor"
        /// <summary>
        /// Private, unlike the other converters in this folder, so no instance can be created from
        /// outside the class; only the static methods are usable.
        /// </summary>
        private EventNotifyScreenDataParameter()
        {
        }
        #endregion      

        #region "Method" 
        //***************************************************
        // EventNotifyScreenDataParameter.ToReqSdkIF
        //***************************************************
        /// <summary>
        /// ToReqNotifyScreenData
        /// </summary>
        /// <param name="input">DevReqExtNotifyScreenData</param>
        /// <returns>ReqNotifyScreenData</returns>
        /// <remarks>
        /// This method changes from DevReqExtNotifyScreenData to ReqNotifyScreenData.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static IF.ReqNotifyScreenDataNS.ReqNotifyScreenData ToReqSdkIF(
                MessageScan4_10Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData input)
        {
            //**************************************************
            // EventNotifyScreenDataParameter.ToReqSdkIF
            //**************************************************
            // Copy Param
            string[,] gr = { 
                               {"DevReqExtNotifyScreenData.ApplicationRegistration", "ReqNotifyScreenData.ApplicationRegistration" }, 
                               {"DevReqExtNotifyScreenData.DeviceInformation", "ReqNotifyScreenData.DeviceInformation" }, 
                               {"DevReqExtNotifyScreenData.Session", "ReqNotifyScreenData.Session"},
                               {"DevReqExtNotifyScreenData.User", "ReqNotifyScreenData.User"},
                               {"DevReqExtNotifyScreenData.Screen", "ReqNotifyScreenData.Screen"},
                               {"DevReqExtNotifyScreenData.ControlValueList", "ReqNotifyScreenData.ControlValueList"} 
                           };

            // gr maps six members by identical names. Screen and ControlValueList follow the four
            // identifying members; row 5, for example, pairs
            // "DevReqExtNotifyScreenData.ControlValueList" with
            // "ReqNotifyScreenData.ControlValueList".
            MessageScan4_10Library.IF.DevReqExtNotifyScreenDataNS.DevReqExtNotifyScreenData s
              = input;
            // A fresh request object for each call; members not named in gr are not passed to
            // CopyTo.
            IF.ReqNotifyScreenDataNS.ReqNotifyScreenData d
                     = new IF.ReqNotifyScreenDataNS.ReqNotifyScreenData();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // false, because the first column names the source message type.
            cpy.CopyTo(false, gr, s, d);

            // Returns the new ReqNotifyScreenData.
            return d;
        }

        //***************************************************
        // EventNotifyScreenDataParameter.ToResMessage
        //***************************************************
        /// <summary>
        /// ToDevResExtNotifyScreenData
        /// </summary>
        /// <param name="input">ResNotifyScreenData</param>
        /// <returns>DevResExtNotifyScreenData</returns>
        /// <remarks>
        /// This method changes from ResNotifyScreenData to DevResExtNotifyScreenData.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static MessageScan4_10Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData
                            ToResMessage(IF.ResNotifyScreenDataNS.ResNotifyScreenData input)
        {

            //**************************************************
            // EventNotifyScreenDataParameter.ToResMessage
            //**************************************************
            // Copy Param
            string[,] gr = { 
                               {"DevResExtNotifyScreenData.Result", "ResNotifyScreenData.Result" } 
                           };

            // The response table has one row, so Result is the only member of ResNotifyScreenData
            // named for copying.
            IF.ResNotifyScreenDataNS.ResNotifyScreenData s = input;
            // The message object is created empty on every call.
            MessageScan4_10Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData d
                = new MessageScan4_10Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // true, since the single row lists the destination type DevResExtNotifyScreenData
            // first.
            cpy.CopyTo(true, gr, s, d);

            // Returns the message built from Result.
            return d;
        }
        #endregion
    }
}
