/*
 * Turns the 4.0 device's get-device-info response into the job-library device-info object by
 * copying seven named properties, from model name through serial number. ToResSdkIF creates the
 * empty target, runs the V4_0 CopyValue.CopyTo over the key table and returns it, and there is no
 * request converter here.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert
{
    /// <summary>
    /// プロパティ変換クラス
    /// </summary>
    internal class DeviceInfoParameter
    {
        #region [他クラスIF から SDK IFへ変換]

        /// <summary>
        /// 外部システム　から　SDK IF
        /// </summary>
        /// <param name="input">入力</param>
        /// <returns>出力値</returns>
        public static DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(DRADEVIO.OpenAPISDK.MessageScanBrowser4_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // The property names match one for one, and the first column is the device response
            // being read.
            string[,] mapKeysPairs =
                        {
{"AppResExtGetDeviceInfo.ModelName","DeviceInfo.ModelName"},
{"AppResExtGetDeviceInfo.AccountInfo","DeviceInfo.AccountInfo"},
{"AppResExtGetDeviceInfo.SupportFunctionInfo","DeviceInfo.SupportFunctionInfo"},
{"AppResExtGetDeviceInfo.IOption","DeviceInfo.IOption"},
{"AppResExtGetDeviceInfo.DeviceSetInfo","DeviceInfo.DeviceSetInfo"},
{"AppResExtGetDeviceInfo.LCDSet","DeviceInfo.LCDSet"},
{"AppResExtGetDeviceInfo.Serialno","DeviceInfo.Serialno"},
                        };

            //変数初期化処理
            DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo output = new DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo();

            //変換処理
            DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_0.Convert.CopyValue copy = new CopyValue();

            // False is passed here, as in every response converter shown.
            copy.CopyTo(false, mapKeysPairs, input, output);

            //返却
            return output;
        }
        #endregion
    }
}
