/*
 * Converts the get-screen exchange in both directions between the device-side message types and
 * the SDK interface types. ToReqSdkIF turns an incoming DevReqExtGetScreen into a ReqGetScreen,
 * and ToResMessage turns the SDK's ResGetScreen answer back into a DevResExtGetScreen. Each method
 * only builds a table of member-name pairs and a fresh output object, then leaves all assignment
 * to CopyValue.CopyTo. The class has no fields, so the two methods share no state and can be
 * called in any order.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqGetScreenNS;
using System.Reflection;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_5Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResGetScreenNS;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_5.Convert
{
    internal class EventGetScreenParameter
    {
        public EventGetScreenParameter()
        {
        }

        /// <summary>
        /// Each table row names the message-side member first and the SDK-side member second. Here
        /// the message side is the input and false is passed to CopyTo, while ToResMessage, whose
        /// output is the message side, passes true.
        /// </summary>
        public static ReqGetScreen ToReqSdkIF(DevReqExtGetScreen input)
        {
            // コピー元(input)とコピー先の項目名を配列に定義
            string[,] copyTable = { 
                { "DevReqExtGetScreen.ApplicationRegistration" , "ReqGetScreen.ApplicationRegistration"},
                { "DevReqExtGetScreen.DeviceInformation"       , "ReqGetScreen.DeviceInformation"},
                { "DevReqExtGetScreen.Session"                 , "ReqGetScreen.Session"},
                { "DevReqExtGetScreen.User"                    , "ReqGetScreen.User"},
                { "DevReqExtGetScreen.EventInfo"               , "ReqGetScreen.EventInfo"},
                { "DevReqExtGetScreen.Langcode"                , "ReqGetScreen.Langcode"},
            };

            // コピー元・コピー先を指定してもらう
            ReqGetScreen output = new ReqGetScreen();

            // Copy本体（処理共通メソッド）で代入
            new CopyValue().CopyTo(false, copyTable, input, output);

            return output;
        }

        public static DevResExtGetScreen ToResMessage(ResGetScreen input)
        {
            // コピー元(input)とコピー先の項目名を配列に定義
            string[,] copyTable = {
                { "DevResExtGetScreen.Result", "ResGetScreen.Result" },
                {"DevResExtGetScreen.Screen", "ResGetScreen.Screen"},
            };

            var output = new DevResExtGetScreen();

            // Copy本体（処理共通メソッド）で代入
            new CopyValue().CopyTo(true, copyTable, input, output);

            return output;
        }
    }
}
