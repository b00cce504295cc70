/*
 * Fills a new SDK DeviceInfo from a message-library AppResExtGetDeviceInfo reply by handing
 * CopyValue a table of thirteen property paths with direction false. With false, column 0 is read
 * from the input and column 1 is written to the output. Properties that are null or unreachable in
 * the input leave whatever the new DeviceInfo already holds.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceOtherALibrary.V1_0.Convert
{
    /// <summary>
    /// SequenceOtherALibrary:DeviceInfoパラメータ
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Res変換用
        /// </summary>
        private string[,] ResParameterTable;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DeviceInfoParameter()
        {
            // Each row maps a property to the same-named property. Nested objects and arrays are
            // converted into SDK types by AToB, which rewrites their namespaces through
            // ConvertFullName. "DeviceInfo", the first segment in column 1, must equal the
            // output's class name, or the row is skipped.
            ResParameterTable = new string[,]
			{
                { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },
                { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation"},
                { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" },
                { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" },
                { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" },
                { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" },
                { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" },
                { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" },
                { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" },
                { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" },
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" },
                { "AppResExtGetDeviceInfo.Capabirity", "DeviceInfo.Capabirity" },
                { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },
            };
        }

        /// <summary>
        /// SDKIFへのレスポンスに変換
        /// </summary>
        /// <param name="input"></param>
        /// <returns></returns>
        public IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageOtherA1_0Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            IF.DeviceInfoNS.DeviceInfo output = new IF.DeviceInfoNS.DeviceInfo();

            // If input is null, CopyTo throws ArgumentNullException, so no DeviceInfo is returned.
            new CopyValue().CopyTo(false, ResParameterTable, input, output);

            return output;
        }
    }
}
