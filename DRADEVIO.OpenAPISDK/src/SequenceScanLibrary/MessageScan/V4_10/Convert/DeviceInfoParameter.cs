/*
 * Converts a device-information response, AppResExtGetDeviceInfo from MessageScan4_10Library, into
 * the DeviceInfo type of SequenceJobLibrary. ToResSdkIF builds a table of paired member names,
 * creates an empty DeviceInfo and passes the table, the input and the new object to
 * CopyValue.CopyTo, which does the member copying. The class has no fields and each call makes its
 * own CopyValue, so calls share no state and need no particular order.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;



namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    //**************************************************
    // DeviceInfoParameter
    //**************************************************
    /// <summary>
    /// DeviceInfoParameter
    /// </summary>
    /// <remarks>
    /// This class covert GetDeviceInfo related.
    /// </remarks>
    //**************************************************
    // NameSpace
    //**************************************************
    internal class DeviceInfoParameter
    {
        #region "Constructor"
        /// <summary>
        /// Holds no state; ToResSdkIF is static, so callers never need an instance.
        /// </summary>
        public DeviceInfoParameter()
        {
        }
        #endregion
        #region "Method"   
        //***************************************************
        // DeviceInfoParameter.ToResSdkIF
        //***************************************************
        /// <summary>
        /// ToDeviceInfo
        /// </summary>
        /// <param name="input">AppResExtGetDeviceInfo</param>
        /// <returns>DeviceInfo</returns>
        /// <remarks>
        /// This method changes from AppResExtGetDeviceInfo to DeviceInfo.
        /// </remarks> 
        //***************************************************
        // Method 
        //***************************************************
        public static DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(
                MessageScan4_10Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            //**************************************************
            // DeviceInfoParameter.ToResSdkIF
            //**************************************************
            // Copy Param
            string[,] gr = { 
                               {"AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" }, 
                               {"AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" }, 
                               {"AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation"},
                               {"AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation"},
                               {"AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation"},
                               {"AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation"},
                               {"AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation"},
                               {"AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact"},
                               {"AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction"},
                               {"AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD"},
                               {"AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList"},
                               {"AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability"},
                               {"AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation"},
                               {"AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"},
                               {"AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation"}
                               
                           };

            // Each of the 15 rows in gr pairs a source member with a result member, written as
            // TypeName.MemberName. For example, gr[0,0] is
            // "AppResExtGetDeviceInfo.DeviceInformation" and gr[0,1] is
            // "DeviceInfo.DeviceInformation". Only the members named here reach CopyTo, so a field
            // added to either type needs its own row.
            MessageScan4_10Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo s = input;
            // A new DeviceInfo is made on every call, so two results never share their top-level
            // object.
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo d = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo();

            // Copy Param
            CopyValue cpy = new CopyValue();
            // false is passed, as in every conversion in this folder where the message-library
            // type is the source and fills the first column. The conversions whose destination is
            // the message-library type pass true. input is handed on unchecked, so a null source
            // is dealt with by CopyTo.
            cpy.CopyTo(false, gr, s, d);

            // d comes from the constructor above, so the method returns an object, not null,
            // whenever CopyTo returns normally.
            return d;
        }
        #endregion
    }
}
