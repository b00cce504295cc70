/*
 * Converts a MessageJob4_10Library get-device-info response into a SequenceJobLibrary DeviceInfo.
 * Fifteen top-level properties are deep-copied into their counterpart types through CopyValue.
 */
namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.MessageJob.V4_10.Convert
{
    using System;

    internal class DeviceInfoParameter
    {
        /// <summary>
        /// The private constructor blocks instances; the class is used through its static method.
        /// </summary>
        private DeviceInfoParameter()
        {

        }

        /// <summary>
        /// <para>[ 機  能 ]  MessageJob向けパラメーターよりシーケンスジョブ向けパラメーターに変換します。</para>
        /// </summary>
        /// <param name="input">MessageJob向けパラメーター</param>
        /// <returns>シーケンスジョブ向けパラメーターを返却します。</returns>
        public static SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageJob4_10Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // シーケンスジョブライブラリの出力データの配列
            string[,] output = new string[,] {
                { "AppResExtGetDeviceInfo.DeviceInformation", "DeviceInfo.DeviceInformation" },
                { "AppResExtGetDeviceInfo.ScannerInformation", "DeviceInfo.ScannerInformation" },
                { "AppResExtGetDeviceInfo.OpenAPIInformation", "DeviceInfo.OpenAPIInformation" },
                { "AppResExtGetDeviceInfo.AuthenticationInformation", "DeviceInfo.AuthenticationInformation" },
                { "AppResExtGetDeviceInfo.PanelInformation", "DeviceInfo.PanelInformation" },
                { "AppResExtGetDeviceInfo.NetworkInformation", "DeviceInfo.NetworkInformation" },
                { "AppResExtGetDeviceInfo.ScanFunctionInformation", "DeviceInfo.ScanFunctionInformation" },
                { "AppResExtGetDeviceInfo.UserContact", "DeviceInfo.UserContact" },
                { "AppResExtGetDeviceInfo.SupportFunction", "DeviceInfo.SupportFunction" },
                { "AppResExtGetDeviceInfo.HDD", "DeviceInfo.HDD" },
                { "AppResExtGetDeviceInfo.AuthenticationDeviceList", "DeviceInfo.AuthenticationDeviceList" },
                { "AppResExtGetDeviceInfo.Capability", "DeviceInfo.Capability" },
                { "AppResExtGetDeviceInfo.PrintFunctionInformation", "DeviceInfo.PrintFunctionInformation" },
                { "AppResExtGetDeviceInfo.InputStringLimitation", "DeviceInfo.InputStringLimitation"  },
                { "AppResExtGetDeviceInfo.JobLogInformation", "DeviceInfo.JobLogInformation"  }
            };

            // The result starts as a new DeviceInfo, so any property not listed in the table keeps
            // its default.
            SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo sequenceJobResult = new SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo();

            // bTo is false, so column 0 is read from the AppResExtGetDeviceInfo input and column 1
            // is written; every row applies because each destination path starts with DeviceInfo,
            // the result's type name. Any nested type under AppResExtGetDeviceInfoNS is created
            // under DeviceInfoNS through the namespace pair CopyValue registers.
            new CopyValue().CopyTo(false, output, input, sequenceJobResult);

            return sequenceJobResult;

        }
    }
}
