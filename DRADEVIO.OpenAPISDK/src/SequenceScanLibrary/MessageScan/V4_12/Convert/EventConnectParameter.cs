/// <summary>
/// Conversion table(DevReqExtConnect - ReqConnect) (DevResExtConnect - ResConnect)
/// </summary>
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.Common;

using RequestMessage         = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevReqExtConnectNS.DevReqExtConnect;
using ResponseMessage        = DRADEVIO.OpenAPISDK.MessageScan4_12Library.IF.DevResExtConnectNS.DevResExtConnect;
using ReqConnect        = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect;
using ResConnect        = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_12.Convert
{
    /// <summary>
    /// Conversion table(DevReqExtConnect - ReqConnect) (DevResExtConnect - ResConnect)
    /// </summary>
    internal class EventConnectParameter
    {
        /// <summary>
        /// â Change <br />
        /// Constructor
        /// </summary>
        public EventConnectParameter() { }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">RequestMessage</param>
        /// <seealso cref="ReqConnect"/>
        public static ReqConnect ToReqSdkIF(RequestMessage input)
        {
            // This request table is the shortest in this folder, with three rows:
            // ApplicationRegistration, DeviceInformation and Langcode. At this point there is no
            // Session row, unlike the other request tables. The target ReqConnect comes from the
            // general-browser library rather than the scan library, so its property names must
            // match that type.
            string[,] changeParameter =
                     {
                                { "DevReqExtConnect.ApplicationRegistration",  "ReqConnect.ApplicationRegistration" }
                              , { "DevReqExtConnect.DeviceInformation",  "ReqConnect.DeviceInformation" }
                              , { "DevReqExtConnect.Langcode",  "ReqConnect.Langcode" }
                     };

            // A fresh general-browser ReqConnect is built for each call.
            ReqConnect reqConnect = new ReqConnect();
            // false is used because the source is the message-library object.
            new CopyValue().CopyTo(false, changeParameter, input, reqConnect);

            return reqConnect;
        }

        /// <summary>
        /// Change Parameters
        /// </summary>
        /// <param name="input">ResConnect</param>
        /// <seealso cref="ResponseMessage"/>
        public static ResponseMessage ToResMessage(ResConnect input)
        {
            // Result and Session flow back to the device in the connect reply. This is the only
            // reply table in this folder that carries Session, with values taken from the SDK-side
            // ResConnect.
            string[,] changeParameter =
                     {
                                { "DevResExtConnect.Result",  "ResConnect.Result" }
                              , { "DevResExtConnect.Session",  "ResConnect.Session" }
                     };

            // The outgoing connect message is created here and is separate from the input.
            ResponseMessage resConnect = new ResponseMessage();
            // true is used because the source is the SDK-side ResConnect.
            new CopyValue().CopyTo(true, changeParameter, input, resConnect);

            // The populated reply is returned.
            return resConnect;
        }
    }
}
