/*
 * Converts authentication messages between the 4_12 message library and the sequence library,
 * using tables of matching property paths that CopyValue.CopyTo follows by reflection. ToReqSdkIF
 * reads a message-library DevReqExtAuthenticate and fills a new sequence-library ReqAuthenticate.
 * ToResMessage reads a sequence-library ResAuthenticate and fills a new DevResExtAuthenticate.
 * Only properties named in a table are copied. Each call builds its own CopyValue, so the
 * namespace pair list is rebuilt for every conversion.
 */
using System;

using SEQBASE = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using SEQDTO = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using MSGBASE = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    /// <summary>
    /// Only the static methods do any work, and nothing is kept between calls.
    /// </summary>
    internal class EventAuthenticateParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventAuthenticateParameter()
        {
        }

        /// <summary>
        /// SDK IF→リクエストメッセージのオブジェクト作成クラスメソッド
        /// </summary>
        /// <param name="input">SDK IF</param>
        /// <returns>リクエストメッセージのオブジェクト</returns>
        public static SEQBASE.ReqAuthenticateNS.ReqAuthenticate
        ToReqSdkIF(MSGBASE.DevReqExtAuthenticateNS.DevReqExtAuthenticate input)
        {
            //Message向きとSDK側にある名前が異なる箇所があるので対応表を作る
            //この表のものは基本的に片方にしかない
            //NamingConvention違反（_を使わない）ではあるが、関連情報を優先して、
            //プロパティ名そのままを利用して代入を行うため
            string[,] table = {
           { "DevReqExtAuthenticate.Session","ReqAuthenticate.Session"},
           { "DevReqExtAuthenticate.ApplicationRegistration","ReqAuthenticate.ApplicationRegistration"},
           { "DevReqExtAuthenticate.DeviceInformation","ReqAuthenticate.DeviceInformation"},
           { "DevReqExtAuthenticate.User","ReqAuthenticate.User"},
           { "DevReqExtAuthenticate.AuthenticationDevice","ReqAuthenticate.AuthenticationDevice"},
           { "DevReqExtAuthenticate.FileName","ReqAuthenticate.FileName"},
           { "DevReqExtAuthenticate.theSignedForm","ReqAuthenticate.theSignedForm"},
           { "DevReqExtAuthenticate.AnyParameterList","ReqAuthenticate.AnyParameterList"},
           { "DevReqExtAuthenticate.LoginInfo","ReqAuthenticate.LoginInfo"},
           { "DevReqExtAuthenticate.ExtUserAttributeInfo","ReqAuthenticate.ExtUserAttributeInfo"},
           { "DevReqExtAuthenticate.AuthenticationType","ReqAuthenticate.AuthenticationType"},
            };

            // The output is created before copying because CopyTo fills an existing instance and
            // throws ArgumentNullException if input or output is null.
            SEQBASE.ReqAuthenticateNS.ReqAuthenticate ReqSdkIF = new SEQBASE.ReqAuthenticateNS.ReqAuthenticate();
            // false makes column 0, the DevReqExtAuthenticate paths, the source and column 1 the
            // target. A row whose source value is null leaves that ReqAuthenticate property at its
            // initial value.
            new CopyValue().CopyTo(false, table, input, ReqSdkIF);
            return ReqSdkIF;
        }

        /// <summary>
        /// レスポンスメッセージのオブジェクト→SDK IFのオブジェクト作成クラスメソッド
        /// </summary>
        /// <param name="input">UCS IF</param>
        /// <returns>UCS メッセージオブジェクト</returns>
        public static MSGBASE.DevResExtAuthenticateNS.DevResExtAuthenticate
        ToResMessage(SEQBASE.ResAuthenticateNS.ResAuthenticate input)
        {
            //Message向きとSDK側にある名前が異なる箇所があるので対応表を作る
            //この表のものは基本的に片方にしかない
            //NamingConvention違反（_を使わない）ではあるが、関連情報を優先して、
            //プロパティ名そのままを利用して代入を行うため
            string[,] table = {
           { "DevResExtAuthenticate.Result","ResAuthenticate.Result"},
           { "DevResExtAuthenticate.User","ResAuthenticate.User"},
           { "DevResExtAuthenticate.RequestInfo","ResAuthenticate.RequestInfo"},
           { "DevResExtAuthenticate.GUID","ResAuthenticate.GUID"},
            };

            // The response message starts as its constructor leaves it. Properties missing from
            // the table, or whose source is null, keep that state.
            MSGBASE.DevResExtAuthenticateNS.DevResExtAuthenticate DevResExtAuthenticate = new MSGBASE.DevResExtAuthenticateNS.DevResExtAuthenticate();
            // true reverses the columns: ResAuthenticate paths in column 1 are read and
            // DevResExtAuthenticate paths in column 0 are written, for example input.GUID into
            // output.GUID.
            new CopyValue().CopyTo(true, table, input, DevResExtAuthenticate);
            return DevResExtAuthenticate;
        }
    }
}
