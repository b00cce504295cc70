/*
 * Converts a sequence-side change-screen request into the message-side request by copying three
 * named fields through a string table. Each row pairs a message-side path with a sequence-side
 * path, and CopyValue.CopyTo performs the copy with true as its first argument.
 */
using System;
using System.Collections.Generic;
using SdkMsIF = DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF;
using SdkSqIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    class ChangeScreenParameter
    {
        /// <summary>
        /// The private constructor blocks instances; callers use only the static ToReqMessage.
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        // SDKシーケンス用I／F（ReqChangeScreen）からSDKメッセージ用I／F（AppReqExtChangeScreen）への変換する関数

        public static SdkMsIF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            // 対応表を記述。これは仕様書と等価。　動的ＡＰМＦＰＳＳＬを参照のこと。
            string[,] copyTable = new string[3, 2] {
                {   "AppReqExtChangeScreen.ApplicationRegistration",
                        "ReqChangeScreen.ApplicationRegistration"   },

                {   "AppReqExtChangeScreen.Screen",
                        "ReqChangeScreen.Screen"   },

                {   "AppReqExtChangeScreen.OptionalMessageInfo",
                        "ReqChangeScreen.OptionalMessageInfo"   }
            };

            // The output starts as a new object, and CopyTo fills only the three paths named in
            // the table, so any other field keeps the value its constructor gave it.
            SdkMsIF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new SdkMsIF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
            new CopyValue().CopyTo(true, copyTable, input, output);
            return output;
        }
    }
}
