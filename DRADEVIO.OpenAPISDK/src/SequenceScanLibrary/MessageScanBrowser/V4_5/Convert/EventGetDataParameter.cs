/*
 * Converts the get-data exchange between device messages and sequence-scan SDK types. ToReqSdkIF
 * maps DevReqExtGetData into ReqGetData, and ToResMessage maps ResGetData back into
 * DevResExtGetData. Each call builds a name-pair table and delegates to CopyValue.CopyTo, using
 * false for the device-to-SDK direction and true for the reverse.
 */
using System;

using System.Collections.Generic;

using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageScanBrowser4_5Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_5.Convert
{
    class EventGetDataParameter
    {
        public EventGetDataParameter(){
        }

        public static ReqGetData ToReqSdkIF(
            DevReqExtGetData input){
            // Six properties are paired, among them Screen and Langcode. Every pair uses the same
            // property name on both sides.
            string[,] copyList = { 
                {"DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration"},
                {"DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation"},
                {"DevReqExtGetData.Session", "ReqGetData.Session"},
                {"DevReqExtGetData.User", "ReqGetData.User"},
                {"DevReqExtGetData.Screen", "ReqGetData.Screen"},
                {"DevReqExtGetData.Langcode", "ReqGetData.Langcode"},
            };
            ReqGetData output = new ReqGetData();
            new CopyValue().CopyTo(false, copyList, input, output);

            return output;
        }


        public static DevResExtGetData ToResMessage(
            ResGetData input){
            // The reply table lists only Result, Type and OptionalMessageData.
            string[,] copyList = { 
                {"DevResExtGetData.Result", "ResGetData.Result"},
                {"DevResExtGetData.Type", "ResGetData.Type"},
                {"DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData"},
            };
            DevResExtGetData output = new DevResExtGetData();
            new CopyValue().CopyTo(true, copyList, input, output);

            return output;
        }

    }

}
