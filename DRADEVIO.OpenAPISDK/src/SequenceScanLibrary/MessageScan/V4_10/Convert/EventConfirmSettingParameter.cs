/*
 * Converts confirm-setting data between MessageScan4_10Library and the IF types. ToReqSdkIF copies
 * seven members of a DevReqExtConfirmSetting into a new IF ReqConfirmSetting. ToResMessage carries
 * only the Result of an IF ResConfirmSetting into a new DevResExtConfirmSetting. Each method
 * builds its own name-pair table and CopyValue, and the two share no state.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    //**************************************************
    // EventConfirmSettingParameter
    //**************************************************
    /// <summary>
    /// EventConfirmSettingParameter
    /// </summary>
    /// <remarks>
    /// This class covert DevReqExtConfirmSetting related.
    /// </remarks>
    //**************************************************
    // NameSpace
    //**************************************************
    internal class EventConfirmSettingParameter
    {
        #region "Constructor"
        /// <summary>
        /// Empty; the class is used only through its static methods.
        /// </summary>
        public EventConfirmSettingParameter()
        {
        }
        #endregion

        #region "Method" 
        //***************************************************
        // EventConfirmSettingParameter.ToReqSdkIF
        //***************************************************
        /// <summary>
        /// ToReqConfirmSetting
        /// </summary>
        /// <param name="input">DevReqExtConfirmSetting</param>
        /// <returns>ReqConfirmSetting</returns>
        /// <remarks>
        /// This method changes from DevReqExtConfirmSetting to ReqConfirmSetting.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static IF.ReqConfirmSettingNS.ReqConfirmSetting ToReqSdkIF(
                MessageScan4_10Library.IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting input)
        {
            //**************************************************
            // EventConfirmSettingParameter.ToReqSdkIF
            //**************************************************
            // Copy Param
            string[,] gr = { 
                               {"DevReqExtConfirmSetting.ApplicationRegistration", "ReqConfirmSetting.ApplicationRegistration" }, 
                               {"DevReqExtConfirmSetting.DeviceInformation", "ReqConfirmSetting.DeviceInformation" }, 
                               {"DevReqExtConfirmSetting.CategoryNode", "ReqConfirmSetting.CategoryNode"},
                               {"DevReqExtConfirmSetting.JobTicket", "ReqConfirmSetting.JobTicket"},
                               {"DevReqExtConfirmSetting.Session", "ReqConfirmSetting.Session"},
                               {"DevReqExtConfirmSetting.User", "ReqConfirmSetting.User"},                               
                               {"DevReqExtConfirmSetting.CustomValue", "ReqConfirmSetting.CustomValue"}
                           };

            // The seven rows of gr map ApplicationRegistration, DeviceInformation, CategoryNode,
            // JobTicket, Session, User and CustomValue by identical member names. For example, row
            // 3 pairs "DevReqExtConfirmSetting.JobTicket" with "ReqConfirmSetting.JobTicket".
            MessageScan4_10Library.IF.DevReqExtConfirmSettingNS.DevReqExtConfirmSetting s = input;
            // Members of ReqConfirmSetting that no row names are not given to CopyTo.
            IF.ReqConfirmSettingNS.ReqConfirmSetting d = new IF.ReqConfirmSettingNS.ReqConfirmSetting();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // false, because the first column of gr names the source type DevReqExtConfirmSetting.
            cpy.CopyTo(false, gr, s, d);            

            // The caller gets a new ReqConfirmSetting independent of input at the top level.
            return d;
        }

        //***************************************************
        // EventConfirmSettingParameter.ToResMessage
        //***************************************************
        /// <summary>
        /// ToDevResExtConfirmSetting
        /// </summary>
        /// <param name="input">ResConfirmSetting</param>
        /// <returns>DevResExtConfirmSetting</returns>
        /// <remarks>
        /// This method changes from ResConfirmSetting to DevResExtConfirmSetting.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static MessageScan4_10Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting
                            ToResMessage(IF.ResConfirmSettingNS.ResConfirmSetting input)
        {

            //**************************************************
            // EventConfirmSettingParameter.ToResMessage
            //**************************************************
            // Copy Param
            string[,] gr = { 
                               {"DevResExtConfirmSetting.Result", "ResConfirmSetting.Result" }                               
                           };

            // The response table has a single row, so Result is the only member of
            // ResConfirmSetting named for copying. Any further data on the input is not named to
            // CopyTo.
            IF.ResConfirmSettingNS.ResConfirmSetting s = input;
            // The message object is created empty on every call before CopyTo fills it.
            MessageScan4_10Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting d = new MessageScan4_10Library.IF.DevResExtConfirmSettingNS.DevResExtConfirmSetting();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // true, since the first column of gr names the destination type
            // DevResExtConfirmSetting rather than the source.
            cpy.CopyTo(true, gr, s, d);            

            // Returns the new DevResExtConfirmSetting built from the single-row table.
            return d;
        }
        #endregion
    }
}
