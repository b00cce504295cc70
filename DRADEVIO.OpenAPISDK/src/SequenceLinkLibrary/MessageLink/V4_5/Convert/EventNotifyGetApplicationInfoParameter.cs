/*
 * Converts the NotifyGetApplicationInfo request from its MessageLink4_5Library form to the
 * SequenceLinkLibrary form, and converts its response in the opposite direction. Each method uses
 * a new CopyValue and a table of paired property paths. The request side passes false, so column 0
 * is read from input, and it attaches FileStream afterwards by direct assignment. The response
 * side passes true, so column 1 is read. A null input to either method makes CopyTo throw
 * ArgumentNullException.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
    class EventNotifyGetApplicationInfoParameter
    {
        public EventNotifyGetApplicationInfoParameter()
        {
        }

        /// <summary>
        /// ApplicationInfo取得通知(Native->SDK)情報をMessageLink->SequenceLinkへ変換する
        /// </summary>
        /// <param name="input">Native->SDK情報</param>
        public static SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo ToReqSdkIF(
            DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevReqExtNotifyGetApplicationInfoNS.DevReqExtNotifyGetApplicationInfo input)
        {
            //引数をチェック
            string[,] table = new string[,] {
                {   "DevReqExtNotifyGetApplicationInfo.ApplicationRegistration",
                    "ReqNotifyGetApplicationInfo.ApplicationRegistration"
                },
                {   "DevReqExtNotifyGetApplicationInfo.DeviceInformation",
                    "ReqNotifyGetApplicationInfo.DeviceInformation"
                },
                {   "DevReqExtNotifyGetApplicationInfo.Session",
                    "ReqNotifyGetApplicationInfo.Session"
                },
                {   "DevReqExtNotifyGetApplicationInfo.User",
                    "ReqNotifyGetApplicationInfo.User"
                },
                {   "DevReqExtNotifyGetApplicationInfo.GetStateInfo",
                    "ReqNotifyGetApplicationInfo.GetStateInfo"
                },
                {   "DevReqExtNotifyGetApplicationInfo.FileName",
                    "ReqNotifyGetApplicationInfo.FileName"
                },
                {   "DevReqExtNotifyGetApplicationInfo.theSignedForm",
                    "ReqNotifyGetApplicationInfo.theSignedForm"
                }
            };

            // Seven properties are mapped, including Session, GetStateInfo, FileName and
            // theSignedForm. The stream itself is not in the table and is handled after the copy.
            SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo output =
                new SequenceLinkLibrary.IF.ReqNotifyGetApplicationInfoNS.ReqNotifyGetApplicationInfo();

            //情報を変換する
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, table, input, output);

            // FileStream is assigned rather than deep-copied, because CopyValue only walks the
            // table rows. A null stream leaves the output property at its default.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }

            return output;
        }

        /// <summary>
        /// ApplicationInfo取得通知(SDK->Native)応答情報をSequenceLink->Message形に変換する。
        /// </summary>
        /// <param name="input">SDK->Native応答情報</param>
        public static DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo ToResMessage(
            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResNotifyGetApplicationInfoNS.ResNotifyGetApplicationInfo input)
        {
            //引数をチェック
            string[,] table = new string[,] {
                {   "DevResExtNotifyGetApplicationInfo.Result",
                    "ResNotifyGetApplicationInfo.Result"
                },
                {   "DevResExtNotifyGetApplicationInfo.RequestInfo",
                    "ResNotifyGetApplicationInfo.RequestInfo"
                },
                {   "DevResExtNotifyGetApplicationInfo.User",
                    "ResNotifyGetApplicationInfo.User"
                }
            };

            // Result, RequestInfo and User are copied into a new Message-side response. A source
            // value that is null or cannot be converted leaves that property at the new object's
            // default.
            MessageLink4_5Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo output =
                new MessageLink4_5Library.IF.DevResExtNotifyGetApplicationInfoNS.DevResExtNotifyGetApplicationInfo();

            //情報を変換する
            CopyValue cv = new CopyValue();
            cv.CopyTo(true, table, input, output);

            return output;
        }
    }
}
