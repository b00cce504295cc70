/*
 * Converts confirm data in both directions between the sequence SDK types and the message-layer
 * types, using CopyValue with a table of property-path pairs for each direction. ToReqMessage
 * builds the outgoing request and ToResSdkIF builds the caller-facing response, and each returns a
 * newly created object.
 */
using System;
using System.Collections.Generic;

using MsgIF = DRADEVIO.OpenAPISDK.MessageScan3_6Library.IF;
using SeqIF = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScan.V3_6.Convert
{
    /// <summary>
    /// Unlike ChangeScreenParameter, its constructor is public, though both methods are static and
    /// need no instance.
    /// </summary>
    internal class ConfirmParameter
    {
        public ConfirmParameter()
        {
        }

        public static MsgIF.AppReqExtConfirmNS.AppReqExtConfirm ToReqMessage(
                                                DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqConfirmNS.ReqConfirm input)
        {
            // Rows read as message-side path, then SDK-side path, and cover session, application
            // registration and item.
            string[,] MAP_SeqSdkParameterNameAToParameterNameB = {
                                                                     {"AppReqExtConfirm.Session","ReqConfirm.Session"}
                                                                     ,{"AppReqExtConfirm.ApplicationRegistration","ReqConfirm.ApplicationRegistration"}
                                                                     ,{"AppReqExtConfirm.Item","ReqConfirmNS.Item"}
                                                                 };

            MsgIF.AppReqExtConfirmNS.AppReqExtConfirm output = new MsgIF.AppReqExtConfirmNS.AppReqExtConfirm();
             CopyValue CopyValue = new CopyValue();
             // Passes true, as ChangeScreenParameter does for its request.
             CopyValue.CopyTo( 
                                             true,
                                             MAP_SeqSdkParameterNameAToParameterNameB,
                                             input, //コピー元
                                             output  //コピー先
                            );

             return output;
        }

        public static DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm ToResSdkIF(MsgIF.AppResExtConfirmNS.AppResExtConfirm input)
        {
            // Only Result and Item are mapped from the response, so any other response property is
            // not carried over by this table.
            string[,] MAP_SeqSdkParameterNameAToParameterNameB = {
                                                             {"AppResExtConfirm.Result",      "ResConfirm.Result"},
                                                             { "AppResExtConfirm.Item",      "ResConfirm.Item"}
                                                         };

            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResConfirmNS.ResConfirm();
            CopyValue CopyValue = new CopyValue();
            CopyValue.CopyTo(
                                            false, //戻り値の場合は常にfalse
                                            MAP_SeqSdkParameterNameAToParameterNameB,
                                            input, //コピー元
                                            output  //コピー先
                           );

            return output;
        }
    }
}
