/*
 * Converts NotifySetApplicationInfo data between the message and sequence libraries. ToReqSdkIF
 * copies six paths from the device request into a new sequence request, then passes the file
 * stream across by reference. ToResMessage copies only the result from the sequence response into
 * a new message response. Each method builds its own CopyValue and output object, so the two
 * conversions share no state.
 */
using System;
using System.IO;

using MESSAGE = DRADEVIO.OpenAPISDK.MessageLink5_0Library.IF;
using SEQUENCE = DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V5_0.Convert
{
    /// <summary>OpenAPIKeyType NotifySetApplicationInfo用の変換情報を管理する。</summary>
    internal class EventNotifySetApplicationInfoParameter
    {

        /// <summary>SDK送信用の引数を作成します。</summary>
        /// <param name="input">変換元のインスタンス情報</param>
        /// <returns>変換後のインスタンス</returns>
        public static SEQUENCE.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo ToReqSdkIF(
            MESSAGE.DevReqExtNotifySetApplicationInfoNS.DevReqExtNotifySetApplicationInfo input)
        {
            // With bTo false, CopyTo reads these message-side paths from input and writes the
            // sequence-side paths onto output. Nested classes under each path are rebuilt by AToB,
            // while strings are shared.
            string[,] table ={
                {"DevReqExtNotifySetApplicationInfo.ApplicationRegistration","ReqNotifySetApplicationInfo.ApplicationRegistration"},
                {"DevReqExtNotifySetApplicationInfo.DeviceInformation","ReqNotifySetApplicationInfo.DeviceInformation"},
                {"DevReqExtNotifySetApplicationInfo.User","ReqNotifySetApplicationInfo.User"},
                {"DevReqExtNotifySetApplicationInfo.SetOperationRequest","ReqNotifySetApplicationInfo.SetOperationRequest"},
                {"DevReqExtNotifySetApplicationInfo.FileName","ReqNotifySetApplicationInfo.FileName"},
                {"DevReqExtNotifySetApplicationInfo.theSignedForm","ReqNotifySetApplicationInfo.theSignedForm"},
            };

            SEQUENCE.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo output = new SEQUENCE.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo();
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, table, input, output);

            // The stream is shared, not copied. When the input has no stream, the output keeps its
            // own value.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }

            return output;
        }



        /// <summary>メッセージ送信用の引数を作成します。</summary>
        /// <param name="input">SDKから送られた結果情報</param>
        /// <returns>変換後のインスタンス</returns>
        public static MESSAGE.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo ToResMessage(
            SEQUENCE.ResNotifySetApplicationInfoNS.ResNotifySetApplicationInfo input)
        {
            // A one-row table still works: table.Length is 2, so CopyTo makes a single pass.
            string[,] table ={
                {"DevResExtNotifySetApplicationInfo.Result","ResNotifySetApplicationInfo.Result"},
            };

            MESSAGE.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo output = new MESSAGE.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo();
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, table, input, output);

            return output;
        }
    }
}
