/*
 * Converts a sequence-level change-screen request into the message-layer request by copying the
 * three named properties through CopyValue.
 */
using System;
using System.Collections.Generic;

using MsgIF = DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF;
using SeqIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    internal class ChangeScreenParameter
    {
        /// <summary>
        /// デフォルトコンストラクタは公開しない
        /// </summary>
        private ChangeScreenParameter()
        {
        }

        /// <summary>
        /// Each map row pairs a message-side property path with the SDK-side path it takes its
        /// value from. A new output object is built on every call and returned as is, because no
        /// result from CopyTo is checked.
        /// </summary>
        public static MsgIF.AppReqExtChangeScreenNS.AppReqExtChangeScreen ToReqMessage(
                                               DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqChangeScreenNS.ReqChangeScreen input)
        {
            string[,] MAP_SeqSdkParameterNameAToParameterNameB = {
                                                                     {"AppReqExtChangeScreen.ApplicationRegistration", "ReqChangeScreen.ApplicationRegistration"}
                                                                    ,{"AppReqExtChangeScreen.Screen","ReqChangeScreen.Screen"}
                                                                    ,{"AppReqExtChangeScreen.OptionalMessageInfo","ReqChangeScreen.OptionalMessageInfo"}
                                                                 };
            MsgIF.AppReqExtChangeScreenNS.AppReqExtChangeScreen output = new MsgIF.AppReqExtChangeScreenNS.AppReqExtChangeScreen();
             CopyValue CopyValue = new CopyValue();
             // True is the flag used when building requests; ConfirmParameter.ToResSdkIF passes
             // false when building a response.
             CopyValue.CopyTo( 
                                             true,
                                             MAP_SeqSdkParameterNameAToParameterNameB,
                                             input, //コピー元
                                             output  //コピー先
                            );

             return output;
        }
    }
}
