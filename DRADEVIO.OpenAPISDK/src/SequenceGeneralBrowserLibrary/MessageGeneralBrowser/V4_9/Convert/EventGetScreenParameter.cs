/*
 * Converts the get-screen exchange between the version 4.9 message types and the SDK interface
 * types. ToReqSdkIF maps an incoming DevReqExtGetScreen to a ReqGetScreen, and ToResMessage maps
 * the SDK's ResGetScreen back to a DevResExtGetScreen. Each method builds a fresh output, lists
 * the members to move in a two-column name table, and passes the table, input and output to a new
 * CopyValue, so no state is shared between calls.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_9Library.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_9.Convert
{
    class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {
        }
        public static SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen ToReqSdkIF(MessageGeneralBrowser4_9Library.IF.DevReqExtGetScreenNS.DevReqExtGetScreen input)
        {
            // Each row pairs a message-side name in the first column with an SDK-side name in the
            // second, both written as Type.Member.
            string[,] matrix = {
   							{"DevReqExtGetScreen.ApplicationRegistration", "ReqGetScreen.ApplicationRegistration"},
							{"DevReqExtGetScreen.DeviceInformation", "ReqGetScreen.DeviceInformation"},
							{"DevReqExtGetScreen.Session", "ReqGetScreen.Session"},
							{"DevReqExtGetScreen.User", "ReqGetScreen.User"},
							{"DevReqExtGetScreen.EventInfo", "ReqGetScreen.EventInfo"},
							{"DevReqExtGetScreen.Langcode", "ReqGetScreen.Langcode"} };
            SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen output = new SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS.ReqGetScreen();
            // The flag is false here, where the output is the SDK type.
            new CopyValue().CopyTo(false, matrix, input, output);

            return output;
        }

        public static MessageGeneralBrowser4_9Library.IF.DevResExtGetScreenNS.DevResExtGetScreen ToResMessage(SequenceGeneralBrowserLibrary.IF.ResGetScreenNS.ResGetScreen input)
        {
            // The message-side name still comes first even though the copy now runs from the SDK
            // object to the message object.
            string[,] matrix = {
							{"DevResExtGetScreen.Result", "ResGetScreen.Result"},
							{"DevResExtGetScreen.Screen", "ResGetScreen.Screen" } };

            MessageGeneralBrowser4_9Library.IF.DevResExtGetScreenNS.DevResExtGetScreen output = new MessageGeneralBrowser4_9Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
            // The flag is true in this direction, where the output is the message type.
            new CopyValue().CopyTo(true, matrix, input, output);

            return output;
        }
    }
}
