/*
 * Converts application-configuration requests and responses between MessageScan4_10Library and the
 * IF types. ToReqSdkIF copies four identifying members of a DevReqExtGetApplicationConfiguration
 * into a new IF ReqGetApplicationConfiguration. ToResMessage copies Result and
 * ImageTransferProtocolSetting from an IF ResGetApplicationConfiguration into a new
 * DevResExtGetApplicationConfiguration. Both methods describe the mapping as a string table and
 * leave the copying to CopyValue.CopyTo; they share no state.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    //**************************************************
    // EventGetApplicationConfigurationParameter
    //**************************************************
    /// <summary>
    /// EventGetApplicationConfigurationParameter
    /// </summary>
    /// <remarks>
    /// This class covert DevReqExtGetApplicationConfiguration related.
    /// </remarks>
    //**************************************************
    // NameSpace
    //**************************************************
    internal class EventGetApplicationConfigurationParameter
    {
        #region "Constructor"
        /// <summary>
        /// No fields are set; callers use the static methods directly.
        /// </summary>
        public EventGetApplicationConfigurationParameter()
        {
        }
        #endregion

        #region "Method" 
        //***************************************************
        // EventGetApplicationConfigurationParameter.ToReqSdkIF
        //***************************************************
        /// <summary>
        /// ToReqGetApplicationConfiguration
        /// </summary>
        /// <param name="input">DevReqExtGetApplicationConfiguration</param>
        /// <returns>ReqGetApplicationConfiguration</returns>
        /// <remarks>
        /// This method changes from DevReqExtGetApplicationConfiguration to ReqGetApplicationConfiguration.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration ToReqSdkIF(
                MessageScan4_10Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration input)
        {
            //**************************************************
            // EventGetApplicationConfigurationParameter.ToReqSdkIF
            //**************************************************
            // Copy Param
            string[,] gr = { 
                               {"DevReqExtGetApplicationConfiguration.ApplicationRegistration", "ReqGetApplicationConfiguration.ApplicationRegistration" }, 
                               {"DevReqExtGetApplicationConfiguration.DeviceInformation", "ReqGetApplicationConfiguration.DeviceInformation" }, 
                               {"DevReqExtGetApplicationConfiguration.Session", "ReqGetApplicationConfiguration.Session"},
                               {"DevReqExtGetApplicationConfiguration.User", "ReqGetApplicationConfiguration.User"}
                           };

            // The four rows of gr pair ApplicationRegistration, DeviceInformation, Session and
            // User by the same member name on both sides. For example, row 2 maps
            // "DevReqExtGetApplicationConfiguration.Session" to
            // "ReqGetApplicationConfiguration.Session".
            MessageScan4_10Library.IF.DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration s
                     = input;
            // A new request object is made for every call and filled only through the rows above.
            IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration d
                     = new IF.ReqGetApplicationConfigurationNS.ReqGetApplicationConfiguration();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // false, because the first column names the source type
            // DevReqExtGetApplicationConfiguration.
            cpy.CopyTo(false, gr, s, d);

            // Returns the new ReqGetApplicationConfiguration.
            return d;
        }

        //***************************************************
        // EventGetApplicationConfigurationParameter.ToResMessage
        //***************************************************
        /// <summary>
        /// ToDevResExtGetApplicationConfiguration
        /// </summary>
        /// <param name="input">ResGetApplicationConfiguration</param>
        /// <returns>DevResExtGetApplicationConfiguration</returns>
        /// <remarks>
        /// This method changes from ResGetApplicationConfiguration to DevResExtGetApplicationConfiguration.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static MessageScan4_10Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration
                                ToResMessage(IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration input)
        {

            //**************************************************
            // EventGetApplicationConfigurationParameter.ToResMessage
            //**************************************************
            // Copy Param
            string[,] gr = { 
                               {"DevResExtGetApplicationConfiguration.Result", "ResGetApplicationConfiguration.Result" },  
                               {"DevResExtGetApplicationConfiguration.ImageTransferProtocolSetting", "ResGetApplicationConfiguration.ImageTransferProtocolSetting" },  
                           };            

            // The response table ends with a trailing comma after its second row. C# accepts that
            // comma and adds no row, so gr has exactly two rows, Result and
            // ImageTransferProtocolSetting.
            IF.ResGetApplicationConfigurationNS.ResGetApplicationConfiguration s = input;
            // The destination message is built empty here, and CopyTo fills only the two named
            // members.
            MessageScan4_10Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration d
                                        = new MessageScan4_10Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // true, because the first column of gr names this destination type rather than the
            // source.
            cpy.CopyTo(true, gr, s, d);
            

            // Returns the message object built on this call.
            return d;
        }
        #endregion
    }
}
