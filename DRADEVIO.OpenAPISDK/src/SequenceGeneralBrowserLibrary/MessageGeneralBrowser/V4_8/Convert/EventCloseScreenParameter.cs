/*
 * Converts screen-close messages between the two libraries. ToReqSdkIF maps a DevReqExtCloseScreen
 * request onto a new ReqCloseScreen, and ToResMessage maps a ResCloseScreen response onto a new
 * DevResExtCloseScreen. Both leave the property-by-property work to CopyValue.CopyTo driven by a
 * path table.
 */
using System;
using DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF;

using DevReqExtCloseScreenNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevReqExtCloseScreenNS;
using DevResExtCloseScreenNS = DRADEVIO.OpenAPISDK.MessageGeneralBrowser4_8Library.IF.DevResExtCloseScreenNS;
namespace DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.MessageGeneralBrowser.V4_8.Convert
{
    /// <summary>
    /// 画面切替通知処理変換サービスクラス
    /// </summary>
    class EventCloseScreenParameter
    {

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public EventCloseScreenParameter()
        {
        }

        /// <summary>
        /// MessageGeneralBrowser4_8Libraryクラス→SequenceGeneralBrowserLibraryクラス変換処理
        /// </summary>
        /// <param name="input">変換元クラス</param>
        /// <returns>変換先クラス</returns>
        public static SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(DevReqExtCloseScreenNS.DevReqExtCloseScreen input)
        {
            // The settings rows (PrintSetting, ScanSetting, BoxSetting) are copied as whole
            // objects: AToB recreates each one in the other library and copies its public
            // properties recursively.
            String[,] table ={
                                {"DevReqExtCloseScreen.ApplicationRegistration",				            "ReqCloseScreen.ApplicationRegistration"},
                                {"DevReqExtCloseScreen.DeviceInformation",                                  "ReqCloseScreen.DeviceInformation"},
                                {"DevReqExtCloseScreen.User",                                               "ReqCloseScreen.User"},
                                {"DevReqExtCloseScreen.Session",                                            "ReqCloseScreen.Session"},
                                {"DevReqExtCloseScreen.PrintSetting",										"ReqCloseScreen.PrintSetting"},
                                {"DevReqExtCloseScreen.Screen",				                                "ReqCloseScreen.Screen"},
                                {"DevReqExtCloseScreen.ScanSetting",										"ReqCloseScreen.ScanSetting"},
                                {"DevReqExtCloseScreen.BoxSetting",				                            "ReqCloseScreen.BoxSetting"}

            };
            // Properties without a matching or non-null source keep the values set by this
            // constructor.
            SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen output = new SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();
            CopyValue cv = new CopyValue();
            // false reads column 0 from the input and writes column 1 on the output, so
            // DevReqExtCloseScreen.Screen feeds ReqCloseScreen.Screen.
            cv.CopyTo(false, table, input, output);
            return output;
        }

        /// <summary>
        /// SequenceGeneralBrowserLibraryクラス→MessageGeneralBrowser4_8Libraryクラス変換処理
        /// </summary>
        /// <param name="input">変換元クラス</param>
        /// <returns>変換先クラス</returns>
        public static DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS.ResCloseScreen input)
        {
            // Every destination path starts with DevResExtCloseScreen, which must equal the
            // output's type name for the row to apply; FuncionVersion is spelled the same on both
            // sides.
            String[,] table ={
                                {"DevResExtCloseScreen.FuncionVersion",		                        "ResCloseScreen.FuncionVersion"},
                                {"DevResExtCloseScreen.Result",	                                    "ResCloseScreen.Result"},
                                {"DevResExtCloseScreen.DisplayError",	                            "ResCloseScreen.DisplayError"}


            };
            DevResExtCloseScreenNS.DevResExtCloseScreen output = new DevResExtCloseScreenNS.DevResExtCloseScreen();
            CopyValue cv = new CopyValue();
            // true reads column 1 from the input and writes column 0, so
            // ResCloseScreen.DisplayError feeds DevResExtCloseScreen.DisplayError.
            cv.CopyTo(true, table, input, output);
            return output;
        }
    }
}
