/*
 * Converts the device-information response from the message scan API into the SDK's DeviceInfo
 * model. The static ToResSdkIF builds a table of fifteen path pairs, each naming a member of
 * AppResExtGetDeviceInfo on the left and its DeviceInfo counterpart on the right. It passes that
 * table, the input and a new DeviceInfo to CopyValue.CopyTo and returns the DeviceInfo. The class
 * keeps no fields, so calls share no state.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.IF;
using messageIF = DRADEVIO.OpenAPISDK.MessageScanBrowser1_0Library.IF.AppResExtGetDeviceInfoNS;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V1_0.Convert
{
    using IF = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceInfoNS;
    /// <summary>
    /// モデル変換クラス
    /// メッセージスキャン API
    /// デバイス情報取得
    /// </summary>
    class DeviceInfoParameter
    	{
        #region コンストラクタ
        /// <summary>
        /// Holds no state; ToResSdkIF is static, so callers never need an instance.
        /// </summary>
        public DeviceInfoParameter()
        {
        }

        #endregion

        #region SDK変換
        /// <summary>
        /// Only members named in the table are handed to CopyTo, so a member added to either model
        /// needs a new row here. Each left path starts with the message type name and each right
        /// path starts with the SDK type name.
        /// </summary>
        public static IF.DeviceInfo ToResSdkIF(messageIF.AppResExtGetDeviceInfo input)
        {
            // 対象の変換対を指定
            string[,] param = {
                { "AppResExtGetDeviceInfo.DeviceInformation","DeviceInfo.DeviceInformation" },                  //DeviceInformation
                { "AppResExtGetDeviceInfo.ScannerInformation","DeviceInfo.ScannerInformation"},                  //ScannerInformation
                { "AppResExtGetDeviceInfo.OpenAPIInformation","DeviceInfo.OpenAPIInformation"},                  //OpenAPIInformation
                { "AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation"},    //AuthenticationInformation
                { "AppResExtGetDeviceInfo.PanelInformation","DeviceInfo.PanelInformation"},                      //PanelInformation
                { "AppResExtGetDeviceInfo.NetworkInformation","DeviceInfo.NetworkInformation"},                  //NetworkInformation
                { "AppResExtGetDeviceInfo.ScanFunctionInformation","DeviceInfo.ScanFunctionInformation"},        //ScanFunctionInformation
                { "AppResExtGetDeviceInfo.UserContact","DeviceInfo.UserContact"},                                //UserContact
                { "AppResExtGetDeviceInfo.SupportFunction","DeviceInfo.SupportFunction"},                        //SupportFunction
                { "AppResExtGetDeviceInfo.HDD","DeviceInfo.HDD"},                                                //HDD
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList","DeviceInfo.AuthenticationDeviceList"},      //AuthenticationDeviceList
                { "AppResExtGetDeviceInfo.Capability","DeviceInfo.Capability"},                                  // Capability
                { "AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation"},      // PrintFunctionInformation
                { "AppResExtGetDeviceInfo.InputStringLimitation","DeviceInfo.InputStringLimitation"},            // InputStringLimitation
                { "AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation"}                     // JobLogInformation
        };

            // A new DeviceInfo is created on every call, so one call's result is never a top-level
            // object returned by an earlier call.
            var output = new IF.DeviceInfo();
            // False is passed here, where the message-side type in the left column is the input.
            // The methods in these files whose output is a message type pass true instead.
            new CopyValue().CopyTo(false, param, input, output);

            return output;
        }

        #endregion
    }
}
