/*
 * Converts the close-screen exchange in both directions. ToReqSdkIF maps a DevReqExtCloseScreen
 * message into the ReqCloseScreen type, and ToResMessage maps a ResCloseScreen into a
 * DevResExtCloseScreen message. Both interface types come from SequenceGeneralBrowserLibrary, not
 * SequenceScanLibrary. Each method lists matching property paths, creates an empty target and
 * hands the copying to CopyValue.CopyTo.
 */
using System;
using System.Collections.Generic;
using IFSDKMessageScanBrowser46 = DRADEVIO.OpenAPISDK.MessageScanBrowser4_6Library.IF;
using IFSDKSequenceScan = DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_6.Convert
{
    /// <summary>
    /// レスポンスパラメーターの変換リストを表すクラスです。
    /// </summary>
    internal class EventCloseScreenParameter
    {
        /// <summary>
        /// SDKIFのパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKIFのパラメータ</returns>
        static public DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen ToReqSdkIF(IFSDKMessageScanBrowser46.DevReqExtCloseScreenNS.DevReqExtCloseScreen
            input)
        {
            // The table has seven sections, among them ScanSetting, Screen and BoxSetting. The
            // message type sits in the first column, and each path keeps its own type name as a
            // prefix.
            string[,] Reference = new string[,]
            { {"DevReqExtCloseScreen.ApplicationRegistration", "ReqCloseScreen.ApplicationRegistration"},
              {"DevReqExtCloseScreen.DeviceInformation", "ReqCloseScreen.DeviceInformation"},
              {"DevReqExtCloseScreen.User", "ReqCloseScreen.User"},
              {"DevReqExtCloseScreen.Session", "ReqCloseScreen.Session"},
              {"DevReqExtCloseScreen.ScanSetting", "ReqCloseScreen.ScanSetting"},
              {"DevReqExtCloseScreen.Screen", "ReqCloseScreen.Screen"},
              {"DevReqExtCloseScreen.BoxSetting", "ReqCloseScreen.BoxSetting"}
            };
            DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen output = new DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ReqCloseScreenNS.ReqCloseScreen();
            // false, because the first column here names the input message type.
            new CopyValue().CopyTo(false, Reference, input, output);

            return output;

        }

        /// <summary>
        /// SDKMessageのパラメータに変換します。
        /// </summary>
        /// <param name="input">変換するパラメータ</param>
        /// <returns>SDKMessageのパラメータ</returns>
        static public IFSDKMessageScanBrowser46.DevResExtCloseScreenNS.DevResExtCloseScreen ToResMessage(DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResCloseScreenNS.ResCloseScreen
             input)
        {
            // The reply table names only two paths, Result and DisplayError. The message type is
            // still in the first column, although it is now the output.
            string[,] Reference = new string[,]
            { {"DevResExtCloseScreen.Result", "ResCloseScreen.Result"},
              {"DevResExtCloseScreen.DisplayError", "ResCloseScreen.DisplayError"}
            };

            IFSDKMessageScanBrowser46.DevResExtCloseScreenNS.DevResExtCloseScreen output = new IFSDKMessageScanBrowser46.DevResExtCloseScreenNS.DevResExtCloseScreen();
            // true, because the first column names the output type in this direction.
            new CopyValue().CopyTo(true, Reference, input, output);
            return output;
        }
    }
}
