/*
 * Converts the get-screen exchange for the 4.6 message format. The request type comes from
 * SequenceGeneralBrowserLibrary, while the reply type comes from SequenceScanLibrary. Each
 * direction fills a new object through CopyValue.CopyTo and a table whose left column names the
 * message type.
 */
using System;
using System.Collections.Generic;
using MessageScan4_6Lib = DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF;
using SequenceLib = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_6.Convert
{
    internal class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {
        }

        /// <summary>
        /// The EventInfo row carries the event data of the request into ReqGetScreen.
        /// </summary>
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            string[,] propertyMap = {
                { "DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration" },
                { "DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation" },
                { "DevReqExtGetScreen.Session", "ReqGetScreen.Session" },
                { "DevReqExtGetScreen.User", "ReqGetScreen.User" },
                { "DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo" },
                { "DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode" }
            };

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            new CopyValue().CopyTo(false, propertyMap, input, output);

            return output;
        }

        public static DRADEVIO.OpenAPISDK.MessageScan4_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // The trailing comma after the last row is legal in a C# array initializer and adds no
            // row; three rows are copied: Result, Screen and PreCheck.
            string[,] propertyMap = {
                { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                { "DevResExtGetScreen.Screen", "ResGetScreen.Screen" },
                { "DevResExtGetScreen.PreCheck", "ResGetScreen.PreCheck" },
            };

            MessageScan4_6Lib.DevResExtGetScreenNS.DevResExtGetScreen output = new MessageScan4_6Lib.DevResExtGetScreenNS.DevResExtGetScreen();
            new CopyValue().CopyTo(true, propertyMap, input, output);

            return output;
        }
    }
}
