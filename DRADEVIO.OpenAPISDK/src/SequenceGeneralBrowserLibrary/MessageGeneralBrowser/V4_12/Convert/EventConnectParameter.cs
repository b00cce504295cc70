/*
 * Converts connect messages between the 4_12 message library and the sequence library with
 * CopyValue.CopyTo. ToReqSdkIF copies ApplicationRegistration, DeviceInformation and Langcode from
 * a DevReqExtConnect into a new ReqConnect. ToResMessage fills a new DevResExtConnect from a
 * ResConnect, following a three-row table.
 */
using System;

using SEQBASE = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using SEQDTO = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using MSGBASE = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    internal class EventConnectParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventConnectParameter()
        {
        }

        /// <summary>
        /// SDK IF→リクエストメッセージのオブジェクト作成クラスメソッド
        /// </summary>
        /// <param name="input">SDK IF</param>
        /// <returns>リクエストメッセージのオブジェクト</returns>
        public static SEQBASE.ReqConnectNS.ReqConnect
        ToReqSdkIF(MSGBASE.DevReqExtConnectNS.DevReqExtConnect input)
        {
            //Message向きとSDK側にある名前が異なる箇所があるので対応表を作る
            //この表のものは基本的に片方にしかない
            //NamingConvention違反（_を使わない）ではあるが、関連情報を優先して、
            //プロパティ名そのままを利用して代入を行うため
            string[,] table = {
           { "DevReqExtConnect.ApplicationRegistration","ReqConnect.ApplicationRegistration"},
           { "DevReqExtConnect.DeviceInformation","ReqConnect.DeviceInformation"},
           { "DevReqExtConnect.Langcode","ReqConnect.Langcode"},
            };

            // The target is created first because CopyTo writes into an existing object.
            SEQBASE.ReqConnectNS.ReqConnect ReqSdkIF = new SEQBASE.ReqConnectNS.ReqConnect();
            // false reads the DevReqExtConnect paths in column 0 and writes the ReqConnect paths
            // in column 1. A null source value leaves the target property unset.
            new CopyValue().CopyTo(false, table, input, ReqSdkIF);
            return ReqSdkIF;
        }

        /// <summary>
        /// レスポンスメッセージのオブジェクト→SDK IFのオブジェクト作成クラスメソッド
        /// </summary>
        /// <param name="input">UCS IF</param>
        /// <returns>UCS メッセージオブジェクト</returns>
        public static MSGBASE.DevResExtConnectNS.DevResExtConnect
        ToResMessage(SEQBASE.ResConnectNS.ResConnect input)
        {
            //Message向きとSDK側にある名前が異なる箇所があるので対応表を作る
            //この表のものは基本的に片方にしかない
            //NamingConvention違反（_を使わない）ではあるが、関連情報を優先して、
            //プロパティ名そのままを利用して代入を行うため
            string[,] table = {
           { "DevResExtConnect.FunctionVersion","DevResExtConnect.FunctionVersion"},
           { "DevResExtConnect.Result","ResConnect.Result"},
           { "DevResExtConnect.Session","ResConnect.Session"},
            };

            // The response message starts in its constructor state, and only table rows with
            // non-null source values change it.
            MSGBASE.DevResExtConnectNS.DevResExtConnect DevResExtConnect = new MSGBASE.DevResExtConnectNS.DevResExtConnect();
            // true reads column 1 and writes column 0, for example input.Session into
            // output.Session.
            new CopyValue().CopyTo(true, table, input, DevResExtConnect);
            return DevResExtConnect;
        }
    }
}
