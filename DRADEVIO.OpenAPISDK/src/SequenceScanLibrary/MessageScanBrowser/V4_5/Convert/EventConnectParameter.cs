/*
 * Converts the connect exchange. The device's DevReqExtConnect becomes a general-browser
 * ReqConnect, and the SDK's ResConnect becomes the DevResExtConnect reply. Both directions
 * describe the mapping as path pairs handed to CopyValue.CopyTo.
 */
using System;

using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConnectNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    class EventConnectParameter
    {
        public EventConnectParameter(){
        }

        public static ReqConnect ToReqSdkIF(
            DevReqExtConnect input){
            // The request table pairs registration, device information and language code. No
            // Session row appears on this side.
            string[,] copyList = { 
                {"DevReqExtConnect.ApplicationRegistration", "ReqConnect.ApplicationRegistration"},
                {"DevReqExtConnect.DeviceInformation", "ReqConnect.DeviceInformation"},
                {"DevReqExtConnect.Langcode", "ReqConnect.Langcode"},
            };
            ReqConnect output = new ReqConnect();
            new CopyValue().CopyTo(false, copyList, input, output);

            return output;
        }


        public static DevResExtConnect ToResMessage(
            ResConnect input){
            // Session appears only in this reply table, not in the request table above.
            string[,] copyList = { 
                {"DevResExtConnect.Result", "ResConnect.Result"},
                {"DevResExtConnect.Session", "ResConnect.Session"},
            };
            DevResExtConnect output = new DevResExtConnect();
            new CopyValue().CopyTo(true, copyList, input, output);

            return output;
        }

    }

}
