/*
 * Converts screen-data messages between the 4_12 message library and the sequence library.
 * ToReqSdkIF copies six request properties from a DevReqExtGetData into a new ReqGetData.
 * ToResMessage copies Result, Type and OptionalMessageData from a ResGetData into a new
 * DevResExtGetData. Both hand a path table to a new CopyValue, whose CopyTo rebuilds each listed
 * value as the counterpart library's type.
 */
using System;

using SEQBASE = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using SEQDTO = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using MSGBASE = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    internal class EventGetDataParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventGetDataParameter()
        {
        }

        /// <summary>
        /// SDK IF→リクエストメッセージのオブジェクト作成クラスメソッド
        /// </summary>
        /// <param name="input">SDK IF</param>
        /// <returns>リクエストメッセージのオブジェクト</returns>
        public static SEQBASE.ReqGetDataNS.ReqGetData
        ToReqSdkIF(MSGBASE.DevReqExtGetDataNS.DevReqExtGetData input)
        {
            //Message向きとSDK側にある名前が異なる箇所があるので対応表を作る
            //この表のものは基本的に片方にしかない
            //NamingConvention違反（_を使わない）ではあるが、関連情報を優先して、
            //プロパティ名そのままを利用して代入を行うため
            string[,] table = {
           { "DevReqExtGetData.ApplicationRegistration","ReqGetData.ApplicationRegistration"},
           { "DevReqExtGetData.DeviceInformation","ReqGetData.DeviceInformation"},
           { "DevReqExtGetData.Session","ReqGetData.Session"},
           { "DevReqExtGetData.User","ReqGetData.User"},
           { "DevReqExtGetData.Screen","ReqGetData.Screen"},
           { "DevReqExtGetData.Langcode","ReqGetData.Langcode"},
            };

            // CopyTo needs an existing output object, so the target is built here and returned
            // after copying.
            SEQBASE.ReqGetDataNS.ReqGetData ReqSdkIF = new SEQBASE.ReqGetDataNS.ReqGetData();
            // false reads column 0 from the DevReqExtGetData and writes column 1. A null Screen or
            // Langcode on the input leaves that property unset on the result.
            new CopyValue().CopyTo(false, table, input, ReqSdkIF);
            return ReqSdkIF;
        }

        /// <summary>
        /// レスポンスメッセージのオブジェクト→SDK IFのオブジェクト作成クラスメソッド
        /// </summary>
        /// <param name="input">UCS IF</param>
        /// <returns>UCS メッセージオブジェクト</returns>
        public static MSGBASE.DevResExtGetDataNS.DevResExtGetData
        ToResMessage(SEQBASE.ResGetDataNS.ResGetData input)
        {
            //Message向きとSDK側にある名前が異なる箇所があるので対応表を作る
            //この表のものは基本的に片方にしかない
            //NamingConvention違反（_を使わない）ではあるが、関連情報を優先して、
            //プロパティ名そのままを利用して代入を行うため
            string[,] table = {
           { "DevResExtGetData.Result","ResGetData.Result"},
           { "DevResExtGetData.Type","ResGetData.Type"},
           { "DevResExtGetData.OptionalMessageData","ResGetData.OptionalMessageData"},
            };

            // Values not listed in the table, or null on the input, keep the constructor state.
            MSGBASE.DevResExtGetDataNS.DevResExtGetData DevResExtGetData = new MSGBASE.DevResExtGetDataNS.DevResExtGetData();
            // true reads the ResGetData paths in column 1 and writes column 0. Array values are
            // copied element by element, with any failed element stored as null.
            new CopyValue().CopyTo(true, table, input, DevResExtGetData);
            return DevResExtGetData;
        }
    }
}
