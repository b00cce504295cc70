/*
 * Converts the connect handshake. The device's connect request becomes ReqConnect, and
 * ReqConnect's answer, ResConnect, becomes the device response. Both directions build a path table
 * and delegate to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using HEG = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevResExtConnectNS;
using HL = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevReqExtConnectNS.DevReqExtConnect;
using HG = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevResExtConnectNS.DevResExtConnect;
using ML = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect;
using MG = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class EventConnectParameter
    {
        // HighLayerParameter => MiddleLayerParameter
        public static ML ToReqSdkIF(HL input)
        {
            // Only three members travel inward: application registration, device information and
            // language code.
            string[,] commonRefObject = new string[,] {
                { "DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration" },
                { "DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation" },
                { "DevReqExtConnect.Langcode", "ReqConnect.Langcode" }
            };
            ML output = new ML();
            new CopyValue().CopyTo(false, commonRefObject, input, output);
            return output;
        }

        // MiddleLayerParameter => HighLayerParameter
        public static HEG.DevResExtConnect ToResMessage(MG input)
        {
            // Session is carried back in the response, which is how a session value produced on
            // the sequence side reaches the device message.
            string[,] commonRefObject = new string[,] {
                { "DevResExtConnect.Result", "ResConnect.Result" },
                { "DevResExtConnect.Session", "ResConnect.Session" }
            };
            HG output = new HG();
            // true: sequence type to message type.
            new CopyValue().CopyTo(true, commonRefObject, input, output);
            return output;
        }
    }
}
