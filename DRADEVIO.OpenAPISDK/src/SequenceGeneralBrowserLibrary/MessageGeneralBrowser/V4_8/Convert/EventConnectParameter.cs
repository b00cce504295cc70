/*
 * Converts connection messages between the two libraries. ToReqSdkIF copies a DevReqExtConnect
 * request into a new ReqConnect, and ToResMessage copies a ResConnect response into a new
 * DevResExtConnect. Both directions rely on CopyValue.CopyTo and a table of paired property paths.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF;

using DevReqExtConnectNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtConnectNS;
using DevResExtConnectNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtConnectNS;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
    /// <summary>
    /// 接続処理変換サービスクラス
    /// </summary>
    class EventConnectParameter
    {

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public EventConnectParameter()
        {
        }
        /// <summary>
        /// MessageGeneralBrowser4_8Libraryクラス→SequenceGeneralBrowserLibraryクラス変換処理
        /// </summary>
        /// <param name="input">変換元クラス</param>
        /// <returns>変換先クラス</returns>
        public static SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect ToReqSdkIF(DevReqExtConnectNS.DevReqExtConnect input)
        {
            // Three properties are carried over; Langcode is rebuilt in the other library like the
            // others, or shared as is if its type is under System.
            String[,] table ={
                                {"DevReqExtConnect.ApplicationRegistration",				        "ReqConnect.ApplicationRegistration"},
                                {"DevReqExtConnect.DeviceInformation",                              "ReqConnect.DeviceInformation"},
                                {"DevReqExtConnect.Langcode",                                       "ReqConnect.Langcode"}

            };
            SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect output = new SequenceGeneralBrowserLibrary.IF.ReqConnectNS.ReqConnect();
            CopyValue cv = new CopyValue();
            // false reads column 0 from the input and writes column 1, so
            // DevReqExtConnect.Langcode feeds ReqConnect.Langcode.
            cv.CopyTo(false, table, input, output);
            return output;
        }

        /// <summary>
        /// SequenceGeneralBrowserLibraryクラス→MessageGeneralBrowser4_8Libraryクラス変換処理
        /// </summary>
        /// <param name="input">変換元クラス</param>
        /// <returns>変換先クラス</returns>
        public static DevResExtConnectNS.DevResExtConnect ToResMessage(SequenceGeneralBrowserLibrary.IF.ResConnectNS.ResConnect input)
        {
            // A row applies when the first segment of column 0 equals DevResExtConnect, the
            // output's type name. The source is read from the input by the property names after
            // the first dot, because the first segment of a source path is never checked.
            String[,] table ={
                                {"DevResExtConnect.FunctionVersion",		                        "DevResExtConnect.FunctionVersion"},
                                {"DevResExtConnect.Result",	                                        "ResConnect.Result"},
                                {"DevResExtConnect.Session",	                                    "ResConnect.Session"}

            };
            DevResExtConnectNS.DevResExtConnect output = new DevResExtConnectNS.DevResExtConnect();
            CopyValue cv = new CopyValue();
            // true reads column 1 from the input and writes column 0 on the new output.
            cv.CopyTo(true, table, input, output);
            return output;
        }
    }
}
