/*
 * Converts close-screen messages between the 4_12 message library and the sequence library through
 * CopyValue.CopyTo and a path table per direction. ToReqSdkIF copies the eight listed request
 * properties from a DevReqExtCloseScreen into a new ReqCloseScreen. ToResMessage copies three
 * response properties from a ResCloseScreen into a new DevResExtCloseScreen. A property left out
 * of a table keeps its initial value on the new object.
 */
using System;

using SEQBASE = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using SEQDTO = DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF;
using MSGBASE = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_12Library.IF;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_12.Convert
{
    internal class EventCloseScreenParameter
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public EventCloseScreenParameter()
        {
        }

        /// <summary>
        /// SDK IF→リクエストメッセージのオブジェクト作成クラスメソッド
        /// </summary>
        /// <param name="input">SDK IF</param>
        /// <returns>リクエストメッセージのオブジェクト</returns>
        public static SEQBASE.ReqCloseScreenNS.ReqCloseScreen
        ToReqSdkIF(MSGBASE.DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {
            //Message向きとSDK側にある名前が異なる箇所があるので対応表を作る
            //この表のものは基本的に片方にしかない
            //NamingConvention違反（_を使わない）ではあるが、関連情報を優先して、
            //プロパティ名そのままを利用して代入を行うため
            string[,] table = {
           { "DevReqExtCloseScreen.ApplicationRegistration","ReqCloseScreen.ApplicationRegistration"},
           { "DevReqExtCloseScreen.DeviceInformation","ReqCloseScreen.DeviceInformation"},
           { "DevReqExtCloseScreen.User","ReqCloseScreen.User"},
           { "DevReqExtCloseScreen.Session","ReqCloseScreen.Session"},
           { "DevReqExtCloseScreen.PrintSetting","ReqCloseScreen.PrintSetting"},
           { "DevReqExtCloseScreen.Screen","ReqCloseScreen.Screen"},
           { "DevReqExtCloseScreen.ScanSetting","ReqCloseScreen.ScanSetting"},
           { "DevReqExtCloseScreen.BoxSetting","ReqCloseScreen.BoxSetting"},
            };

            // CopyTo writes into an existing object, so the target is created here and then
            // returned after filling.
            SEQBASE.ReqCloseScreenNS.ReqCloseScreen ReqSdkIF = new SEQBASE.ReqCloseScreenNS.ReqCloseScreen();
            // With false, column 0 is read from the message request and column 1 is written.
            // Nested settings such as PrintSetting are rebuilt as sequence-library types, not
            // shared.
            new CopyValue().CopyTo(false, table, input, ReqSdkIF);
            return ReqSdkIF;
        }

        /// <summary>
        /// レスポンスメッセージのオブジェクト→SDK IFのオブジェクト作成クラスメソッド
        /// </summary>
        /// <param name="input">UCS IF</param>
        /// <returns>UCS メッセージオブジェクト</returns>
        public static MSGBASE.DevResExtCloseScreenNS.DevResExtCloseScreen
        ToResMessage(SEQBASE.ResCloseScreenNS.ResCloseScreen input)
        {
            //Message向きとSDK側にある名前が異なる箇所があるので対応表を作る
            //この表のものは基本的に片方にしかない
            //NamingConvention違反（_を使わない）ではあるが、関連情報を優先して、
            //プロパティ名そのままを利用して代入を行うため
            string[,] table = {
           { "DevResExtCloseScreen.FuncionVersion","ResCloseScreen.FuncionVersion"},
           { "DevResExtCloseScreen.Result","ResCloseScreen.Result"},
           { "DevResExtCloseScreen.DisplayError","ResCloseScreen.DisplayError"},
            };

            // A property whose source value is null, or one absent from the table, stays as the
            // constructor set it.
            MSGBASE.DevResExtCloseScreenNS.DevResExtCloseScreen DevResExtCloseScreen = new MSGBASE.DevResExtCloseScreenNS.DevResExtCloseScreen();
            // true reads the ResCloseScreen paths in column 1 and writes the DevResExtCloseScreen
            // paths in column 0, for example input.Result into output.Result.
            new CopyValue().CopyTo(true, table, input, DevResExtCloseScreen);
            return DevResExtCloseScreen;
        }
    }
}
