/*
 * Maps the get-data exchange. The request side targets the scan library's ReqGetData, and the
 * response side reads the scan library's ResGetData. Each method lists member path pairs, creates
 * a new target object and calls CopyValue.CopyTo, with false for message-to-sequence and true for
 * sequence-to-message.
 */
using System;
using System.Collections.Generic;
using HEG = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevResExtGetDataNS;
using HL = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevReqExtGetDataNS.DevReqExtGetData;
using HG = DRADEVIO.OpenAPISDK.MessageScanBrowser4_9Library.IF.DevResExtGetDataNS.DevResExtGetData;
using ML = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ReqGetDataNS.ReqGetData;
using MG = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetDataNS.ResGetData;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_9.Convert
{
    class EventGetDataParameter
    {
        // HighLayerParameter => MiddleLayerParameter
        public static ML ToReqSdkIF(HL input)
        {
            // Six request members, including Screen and Langcode. The first column names the
            // device request type because it is the source in this direction.
            string[,] commonRefObject = new string[,] {
                { "DevReqExtGetData.ApplicationRegistration", "ReqGetData.ApplicationRegistration" },
                { "DevReqExtGetData.DeviceInformation", "ReqGetData.DeviceInformation" },
                { "DevReqExtGetData.Session", "ReqGetData.Session" },
                { "DevReqExtGetData.User", "ReqGetData.User" },
                { "DevReqExtGetData.Screen", "ReqGetData.Screen" },
                { "DevReqExtGetData.Langcode", "ReqGetData.Langcode" }
            };
            ML output = new ML();
            new CopyValue().CopyTo(false, commonRefObject, input, output);
            return output;
        }

        // MiddleLayerParameter => HighLayerParameter
        public static HEG.DevResExtGetData ToResMessage(MG input)
        {
            // Type and OptionalMessageData are copied alongside Result. Nothing here converts or
            // checks their values; they move under the same member names.
            string[,] commonRefObject = new string[,] {
                { "DevResExtGetData.Result", "ResGetData.Result" },
                { "DevResExtGetData.Type", "ResGetData.Type" },
                { "DevResExtGetData.OptionalMessageData", "ResGetData.OptionalMessageData" }
            };
            HG output = new HG();
            // Fresh output per call; the flag is true because the source is ResGetData.
            new CopyValue().CopyTo(true, commonRefObject, input, output);
            return output;
        }
    }
}
