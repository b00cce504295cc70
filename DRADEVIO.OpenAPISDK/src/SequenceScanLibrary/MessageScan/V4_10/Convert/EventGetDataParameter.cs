/*
 * Converts get-data requests and responses between MessageScan4_10Library and the IF types.
 * ToReqSdkIF copies eight members of a DevReqExtGetData into a new IF ReqGetData. ToResMessage
 * copies ten members of an IF ResGetData into a new DevResExtGetData. Both methods express the
 * mapping as a table of TypeName.MemberName pairs and pass it to CopyValue.CopyTo. They share no
 * state.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    //**************************************************
    // EventGetDataParameter
    //**************************************************
    /// <summary>
    /// EventGetDataParameter
    /// </summary>
    /// <remarks>
    /// This class covert DevReqExtGetData related.
    /// </remarks>
    //**************************************************
    // NameSpace
    //**************************************************
    internal class EventGetDataParameter
    {
        #region "Constructor"
        /// <summary>
        /// Nothing to set up; the class is used through its static methods.
        /// </summary>
        public EventGetDataParameter()
        {
        }
        #endregion

        #region "Method" 
        //***************************************************
        // EventGetDataParameter.ToReqSdkIF
        //***************************************************
        /// <summary>
        /// ToReqGetData
        /// </summary>
        /// <param name="input">DevReqExtGetData</param>
        /// <returns>ReqGetData</returns>
        /// <remarks>
        /// This method changes from DevReqExtGetData to ReqGetData.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static IF.ReqGetDataNS.ReqGetData ToReqSdkIF(MessageScan4_10Library.IF.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            //**************************************************
            // EventGetDataParameter.ToReqSdkIF
            //**************************************************
            // Copy Param
            string[,] gr = { 
                               {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" }, 
                               {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" }, 
                               {"DevReqExtGetData.Session", "ReqGetData.Session"},
                               {"DevReqExtGetData.User", "ReqGetData.User"},
                               {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
                               {"DevReqExtGetData.ControlValueList", "ReqGetData.ControlValueList"},
                               {"DevReqExtGetData.ObtainCondition", "ReqGetData.ObtainCondition"},
                               {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"}
                           };

            // gr lists eight request members. These are ApplicationRegistration,
            // DeviceInformation, Session and User, plus Screen, ControlValueList, ObtainCondition
            // and Langcode. For example, row 5 pairs "DevReqExtGetData.ControlValueList" with
            // "ReqGetData.ControlValueList".
            MessageScan4_10Library.IF.DevReqExtGetDataNS.DevReqExtGetData s
                     = input;
            // The request object is created empty, and CopyTo fills it from the named members
            // only.
            IF.ReqGetDataNS.ReqGetData d
                     = new IF.ReqGetDataNS.ReqGetData();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // false, matching the first column of gr, which names the source DevReqExtGetData.
            cpy.CopyTo(false, gr, s, d);

            // Returns the new ReqGetData.
            return d;
        }


        //***************************************************
        // EventGetDataParameter.ToResMessage
        //***************************************************
        /// <summary>
        /// ToDevResExtGetData
        /// </summary>
        /// <param name="input">ResGetData</param>
        /// <returns>DevResExtGetData</returns>
        /// <remarks>
        /// This method changes from ResGetData to DevResExtGetData.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static MessageScan4_10Library.IF.DevResExtGetDataNS.DevResExtGetData
                            ToResMessage(IF.ResGetDataNS.ResGetData input)
        {

            //**************************************************
            // EventGetDataParameter.ToResMessage
            //**************************************************
            // Copy Param
            string[,] gr = { 
                               {"DevResExtGetData.Result", "ResGetData.Result" }, 
                               {"DevResExtGetData.Type", "ResGetData.Type" }, 
                               {"DevResExtGetData.CategoryList", "ResGetData.CategoryList" },
                               {"DevResExtGetData.JobTicketData", "ResGetData.JobTicketData" },
                               {"DevResExtGetData.Message", "ResGetData.Message" },
                               {"DevResExtGetData.ControlList", "ResGetData.ControlList" },
                               {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" },
                               {"DevResExtGetData.DisplayControl", "ResGetData.DisplayControl" },
                               {"DevResExtGetData.ReturnScreen", "ResGetData.ReturnScreen" },
                               {"DevResExtGetData.State", "ResGetData.State" }                               
                           };

            // This response table is the longest in the folder, with ten rows from Result through
            // State. Row 8, for example, pairs "DevResExtGetData.ReturnScreen" with
            // "ResGetData.ReturnScreen". Any member of ResGetData outside these ten is not named
            // for copying.
            IF.ResGetDataNS.ResGetData s = input;
            // A new DevResExtGetData is built for each call.
            MessageScan4_10Library.IF.DevResExtGetDataNS.DevResExtGetData d
                            = new MessageScan4_10Library.IF.DevResExtGetDataNS.DevResExtGetData();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // true, because the first column of gr names the destination type DevResExtGetData.
            cpy.CopyTo(true, gr, s, d);
            

            // Returns the message object built here.
            return d;
        }
        #endregion
    }
}
