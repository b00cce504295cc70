/*
 * Translates confirm requests and responses between the sequence-level types and the message-level
 * types. Each direction builds a table whose rows pair a message-side path in column 0 with a
 * sequence-side path in column 1. It then creates an empty target and hands the table and both
 * objects to CopyValue.CopyTo. The request direction passes true and the response direction passes
 * false, while both tables keep the message-side path first.
 */
using System;
using System.Collections.Generic;
using SdkMsIF = DRADEVIO.OpenAPISDK.MessageScan4_10Library.IF;
using SdkSqIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V4_10.Convert
{
    class ConfirmParameter
    {
        /// <summary>
        /// Both methods are static, so this constructor is never needed to convert anything.
        /// </summary>
        public ConfirmParameter()
        {
        }

        // SDKシーケンス用I／F（ReqConfirm）からSDKメッセージ用I／F（AppReqExtConfirm）への変換する関数
        public static SdkMsIF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // 対応表を記述。これは仕様書と等価。　動的ＡＰМＦＰＳＳＬを参照のこと。
            string[,] copyTable = new string[3, 2] {
                {   "AppReqExtConfirm.Session",
                        "ReqConfirm.Session"   },

                {   "AppReqExtConfirm.ApplicationRegistration",
                        "ReqConfirm.ApplicationRegistration"   },

                {   "AppReqExtConfirm.Item",
                        "ReqConfirmNS.Item"   }
            };

            // Only the table's three paths are copied into this new object, so other fields of the
            // request must be set by the caller after it returns.
            SdkMsIF.AppReqExtConfirmNS.AppReqExtConfirm output = new SdkMsIF.AppReqExtConfirmNS.AppReqExtConfirm();
            new CopyValue().CopyTo(true, copyTable, input, output);
            return output;
        }

        // SDKメッセージ用I／F（AppResExtConfirm）からSDKシーケンス用I／F（ResConfirm）への変換する関数
        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(SdkMsIF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // 対応表を記述。これは仕様書と等価。　動的ＡＰМＦＰＳＳＬを参照のこと。
            string[,] copyTable = new string[2, 2] {
                {   "AppResExtConfirm.Result",
                        "ResConfirm.Result"   },

                {   "AppResExtConfirm.Item",
                        "ResConfirm.Item"   }
            };

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();
            // False is passed here, where ToReqMessage passes true, although both tables list the
            // message-side path first.
            new CopyValue().CopyTo(false, copyTable, input, output);
            return output;
        }
    }
}
