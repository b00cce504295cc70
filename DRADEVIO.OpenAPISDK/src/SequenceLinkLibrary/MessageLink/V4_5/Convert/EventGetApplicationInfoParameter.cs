/*
 * Converts the GetApplicationInfo request from its MessageLink4_5Library form to the
 * SequenceLinkLibrary form, and converts the response back the other way. Each method uses a new
 * CopyValue driven by a table of paired property paths. The request side passes false to CopyTo,
 * so the Message paths in column 0 are read from input; the response side passes true, so column 1
 * is read. Both build a new output, and a null input makes CopyTo throw ArgumentNullException.
 */
using System;
using System.Collections.Generic;

namespace DRADEVIO.OpenAPISDK.SequenceLinkLibrary.MessageLink.V4_5.Convert
{
    class EventGetApplicationInfoParameter
    {
        public EventGetApplicationInfoParameter()
        {
        }

        /// <summary>
        /// ApplicationInfo取得要求(Native->SDK)情報をMessageLink->SequenceLinkへ変換する
        /// </summary>
        /// <param name="input">Native->SDK情報</param>
        public static SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo ToReqSdkIF(
            DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevReqExtGetApplicationInfoNS.DevReqExtGetApplicationInfo input)
        {
            //引数をチェック
            string[,] table = new string[,] {
                {   "DevReqExtGetApplicationInfo.ApplicationRegistration",
                    "ReqGetApplicationInfo.ApplicationRegistration"
                },
                {   "DevReqExtGetApplicationInfo.DeviceInformation",
                    "ReqGetApplicationInfo.DeviceInformation"
                },
                {   "DevReqExtGetApplicationInfo.User",
                    "ReqGetApplicationInfo.User"
                }
            };

            // Only ApplicationRegistration, DeviceInformation and User are carried over. Every
            // other property of the new request keeps its constructed default.
            SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo output =
                new SequenceLinkLibrary.IF.ReqGetApplicationInfoNS.ReqGetApplicationInfo();

            //情報を変換する
            CopyValue cv = new CopyValue();
            cv.CopyTo(false, table, input, output);

            return output;
        }

        /// <summary>
        /// ApplicationInfo取得要求(SDK->Native)応答情報をSequenceLink->Message形に変換する。
        /// </summary>
        /// <param name="input">SDK->Native応答情報</param>
        public static DRADEVIO.OpenAPISDK.MessageLink4_5Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo ToResMessage(
            DRADEVIO.OpenAPISDK.SequenceLinkLibrary.IF.ResGetApplicationInfoNS.ResGetApplicationInfo input)
        {
            //引数をチェック
            string[,] table = new string[,] {
                {   "DevResExtGetApplicationInfo.Result",
                    "ResGetApplicationInfo.Result"
                },
                {   "DevResExtGetApplicationInfo.FileName",
                    "ResGetApplicationInfo.FileName"
                },
                {   "DevResExtGetApplicationInfo.theSignedForm",
                    "ResGetApplicationInfo.theSignedForm"
                }
            };

            MessageLink4_5Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo output =
                new MessageLink4_5Library.IF.DevResExtGetApplicationInfoNS.DevResExtGetApplicationInfo();

            //情報を変換する
            CopyValue cv = new CopyValue();
            // Result, FileName and theSignedForm travel through the table. A property that is null
            // in input leaves the matching output property at its default.
            cv.CopyTo(true, table, input, output);

            // FileStream is not in the table, so it is assigned directly instead of being
            // deep-copied by CopyValue. When it is null, the output property stays as constructed.
            if (input.FileStream != null)
            {
                output.FileStream = input.FileStream;
            }

            return output;
        }
    }
}
