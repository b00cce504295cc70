/*
 * Converts the NotifySetApplicationInfo request from its MessageLink4_5Library form to the
 * SequenceLinkLibrary form, and converts its response back into the Message form. Each method uses
 * a new CopyValue and a table of paired property paths. The request direction passes false to
 * CopyTo, so column 0 is read from input, and it then sets FileStream by direct assignment. The
 * response direction passes true, so column 1 is read. A null input makes CopyTo throw
 * ArgumentNullException.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
    class EventNotifySetApplicationInfoParameter
    {
        public EventNotifySetApplicationInfoParameter()
        {
        }

        /// <summary>
        /// SetApplicationInfo通知(Native->SDK)情報をMessageLink->SequenceLinkへ変換する
        /// </summary>
        /// <param name="input">Native->SDK情報</param>
        public static SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo ToReqSdkIF(
            DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevReqExtNotifySetApplicationInfoNS.DevReqExtNotifySetApplicationInfo input)
        {
            //引数をチェック
            string[,] table = new string[,] {
                {   "DevReqExtNotifySetApplicationInfo.ApplicationRegistration",
                    "ReqNotifySetApplicationInfo.ApplicationRegistration"
                },
                {   "DevReqExtNotifySetApplicationInfo.DeviceInformation",
                    "ReqNotifySetApplicationInfo.DeviceInformation"
                },
                {   "DevReqExtNotifySetApplicationInfo.User",
                    "ReqNotifySetApplicationInfo.User"
                },
                {   "DevReqExtNotifySetApplicationInfo.SetOperationRequest",
                    "ReqNotifySetApplicationInfo.SetOperationRequest"
                },
                {   "DevReqExtNotifySetApplicationInfo.FileName",
                    "ReqNotifySetApplicationInfo.FileName"
                },
                {   "DevReqExtNotifySetApplicationInfo.theSignedForm",
                    "ReqNotifySetApplicationInfo.theSignedForm"
                }
            };

            // Six properties are mapped, including SetOperationRequest, FileName and
            // theSignedForm. Anything not listed, or null in the input, keeps the new object's
            // default.
            SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo output =
                new SequenceLinkLibrary.IF.ReqNotifySetApplicationInfoNS.ReqNotifySetApplicationInfo();

            //情報を変換する
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, table, input, output);

            // The stream is assigned directly rather than deep-copied by CopyValue, and it is only
            // assigned when present.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }

            return output;
        }

        /// <summary>
        /// SetApplicationInfo通知(SDK->Native)応答情報をSequenceLink->Message形に変換する。
        /// </summary>
        /// <param name="input">SDK->Native応答情報</param>
        public static DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo ToResMessage(
            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifySetApplicationInfoNS.ResNotifySetApplicationInfo input)
        {
            //引数をチェック
            string[,] table = new string[,] {
                {   "DevResExtNotifySetApplicationInfo.Result",
                    "ResNotifySetApplicationInfo.Result"
                }
            };

            // Only Result is mapped for this response, so every other property of output stays as
            // constructed.
            MessageLink4_5Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo output =
                new MessageLink4_5Library.IF.DevResExtNotifySetApplicationInfoNS.DevResExtNotifySetApplicationInfo();

            //情報を変換する
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, table, input, output);

            return output;
        }
    }
}
