/*
 * Converts authentication data in both directions between MessageScan4_10Library types and the IF
 * types. ToReqSdkIF turns a DevReqExtAuthenticate into an IF ReqAuthenticate, and ToResMessage
 * turns an IF ResAuthenticate into a DevResExtAuthenticate. Both methods follow the same three
 * steps: name-pair table, empty target, CopyValue.CopyTo. They differ only in the table and the
 * boolean they pass. Neither method uses the other's output, so they may be called independently.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    //**************************************************
    // EventAuthenticateParameter
    //**************************************************
    /// <summary>
    /// EventAuthenticateParameter
    /// </summary>
    /// <remarks>
    /// This class covert DevReqExtAuthenticate related.
    /// </remarks>
    //**************************************************
    // NameSpace
    //**************************************************
    internal class EventAuthenticateParameter
    {
        #region "Constructor"
        /// <summary>
        /// Carries no state; both conversions are static and are called on the type.
        /// </summary>
        public EventAuthenticateParameter()
        {
        }
        #endregion

        #region "Method"  
        //***************************************************
        // EventAuthenticateParameter.ToReqSdkIF
        //***************************************************
        /// <summary>
        /// ToReqAuthenticate
        /// </summary>
        /// <param name="input">DevReqExtAuthenticate</param>
        /// <returns>ReqAuthenticate</returns>
        /// <remarks>
        /// This method changes from DevReqExtAuthenticate to ReqAuthenticate.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static IF.ReqAuthenticateNS.ReqAuthenticate ToReqSdkIF(
                MessageScan4_10Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            //**************************************************
            // EventAuthenticateParameter.ToReqSdkIF
            //**************************************************
            // Copy Param
            string[,] gr = { 
                               {"DevReqExtAuthenticate.Session", "ReqAuthenticate.Session" }, 
                               {"DevReqExtAuthenticate.ApplicationRegistration", "ReqAuthenticate.ApplicationRegistration" }, 
                               {"DevReqExtAuthenticate.DeviceInformation", "ReqAuthenticate.DeviceInformation"},
                               {"DevReqExtAuthenticate.User", "ReqAuthenticate.User"},
                               {"DevReqExtAuthenticate.CustomAuthValue", "ReqAuthenticate.CustomAuthValue"},
                               {"DevReqExtAuthenticate.AuthenticationDevice", "ReqAuthenticate.AuthenticationDevice"},
                               {"DevReqExtAuthenticate.FileName", "ReqAuthenticate.FileName"},
                               {"DevReqExtAuthenticate.theSignedForm", "ReqAuthenticate.theSignedForm"},
                               {"DevReqExtAuthenticate.ExtUserAttributeInfo", "ReqAuthenticate.ExtUserAttributeInfo"},
                               {"DevReqExtAuthenticate.LoginInfo", "ReqAuthenticate.LoginInfo"},
                               {"DevReqExtAuthenticate.AuthenticationType", "ReqAuthenticate.AuthenticationType"}
                           };

            // gr has 11 rows, each pairing DevReqExtAuthenticate.X with ReqAuthenticate.X under
            // the same member name, for example "DevReqExtAuthenticate.theSignedForm" with
            // "ReqAuthenticate.theSignedForm". The member names must match the real members,
            // spelling and case included, since they are plain strings the compiler cannot check.
            MessageScan4_10Library.IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate s = input;
            // The target starts empty on each call, and only the members listed in gr are named to
            // CopyTo for filling.
            IF.ReqAuthenticateNS.ReqAuthenticate d = new IF.ReqAuthenticateNS.ReqAuthenticate();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // false matches the layout of gr: the first column names the source s. This holds for
            // every call in this folder that passes false.
            cpy.CopyTo(false, gr, s, d);            

            // Returns the new ReqAuthenticate; the input object is not returned or reused as the
            // result.
            return d;
        }

        //***************************************************
        // EventAuthenticateParameter.ToResMessage
        //***************************************************
        /// <summary>
        /// ToDevResExtAuthenticate
        /// </summary>
        /// <param name="input">ResAuthenticate</param>
        /// <returns>DevResExtAuthenticate</returns>
        /// <remarks>
        /// This method changes from ResAuthenticate to DevResExtAuthenticate.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static MessageScan4_10Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate
                            ToResMessage(IF.ResAuthenticateNS.ResAuthenticate input)
        {

            //**************************************************
            // EventAuthenticateParameter.ToResMessage
            //**************************************************
            // Copy Param
            string[,] gr = { 
                               {"DevResExtAuthenticate.Result", "ResAuthenticate.Result" }, 
                               {"DevResExtAuthenticate.User", "ResAuthenticate.User" }, 
                               {"DevResExtAuthenticate.RequestInfo", "ResAuthenticate.RequestInfo"},
                               {"DevResExtAuthenticate.GUID", "ResAuthenticate.GUID"}
                           };

            // The four response rows still list the message type DevResExtAuthenticate first,
            // although here it is the destination. For example, row 3 pairs
            // "DevResExtAuthenticate.GUID" with "ResAuthenticate.GUID". So the column order stays
            // fixed while the copy direction changes.
            IF.ResAuthenticateNS.ResAuthenticate s = input;
            // A fresh DevResExtAuthenticate is made for each response; Result, User, RequestInfo
            // and GUID are the only members named to CopyTo.
            MessageScan4_10Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate d = new MessageScan4_10Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // true is passed because d, not s, is the type named in the first column of gr. Keep
            // this flag and that column layout together when changing either one.
            cpy.CopyTo(true, gr, s, d);            

            // Returns the newly built message object; the caller receives d, not input.
            return d;
        }
        #endregion
    }
}
