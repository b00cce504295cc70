/*
 * Converts the connect exchange. ToReqSdkIF maps ApplicationRegistration, DeviceInformation and
 * Langcode from a DevReqExtConnect onto a ReqConnect. ToResMessage maps Result and Session from a
 * ResConnect back onto a DevResExtConnect. Both request and response SDK types come from the
 * SequenceGeneralBrowserLibrary interface namespaces. Both methods delegate the copy to
 * CopyValue.CopyTo with a fresh name table.
 */
using System;
using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.MessageScan3_7Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;
using DRADEVIO.OpenAPISDK;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ApplicationRegistrationNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_7.Convert
{
    /// <summary>
    /// Convert DevReqExtConnect
    /// </summary>
    internal class EventConnectParameter
    {
        #region Constractor
        /// <summary>Constractor</summary>
        public EventConnectParameter() { }
        #endregion

        #region Methods

        /// <summary>Convert DevReqExtConnect to ReqConnect.</summary>
        /// <param name="value">DevReqExtConnect</param>
        /// <returns>ReqConnect</returns>
        public static ReqConnect ToReqSdkIF(DevReqExtConnect input)
        {
            // The rows are source-first "Type.Member" strings. Renaming a member on either type
            // means editing the string here, because nothing checks the strings at compile time.
            string[,] conversionList = new string[,] {
                {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"},
                };

            ReqConnect outPut = new ReqConnect();
            new CopyValue().CopyTo( false, conversionList, input, outPut );

            return outPut;
        }

        //Result Message
        public static DevResExtConnect ToResMessage(ResConnect input)
        {
            // The destination-first rows carry Session back along with Result, so the device
            // message receives the session from the SDK response.
            string[,] conversionList = new string[,] {
                {"DevResExtConnect.Result", "ResConnect.Result"},
                {"DevResExtConnect.Session", "ResConnect.Session"},
                };

            DevResExtConnect outPut = new DevResExtConnect();
            // The true flag matches the destination-first table. The request direction above uses
            // false with a source-first table.
            new CopyValue().CopyTo(true, conversionList, input, outPut);
            return outPut;
        }

        #endregion
    }
}
