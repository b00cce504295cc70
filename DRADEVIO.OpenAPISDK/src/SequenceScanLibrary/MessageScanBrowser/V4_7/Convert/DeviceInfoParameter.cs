/*
 * Turns the device-information response message of this protocol version into the SDK-side
 * DeviceInfo object. The single static method builds a table of fifteen property-path pairs and
 * creates an empty DeviceInfo. It then hands both objects and the table to a new CopyValue
 * instance, whose CopyTo does the copying; nothing is kept between calls.
 */
using MessageScanBrowser4_7Library = DRADEVIO.OpenAPISDK.MessageScanBrowser4_7Library;
using SequenceScanLibrary = DRADEVIO.OpenAPISDK.SequenceScanLibrary;

namespace DRADEVIO.OpenAPISDK.SequenceScanLibrary.MessageScanBrowser.V4_7.Convert
{
    /// <summary>
    /// DeviceInfo Parameter convert class
    /// </summary>
    internal class DeviceInfoParameter
    {
        /// <summary>
        /// Default Constructor not used <br/>
        /// </summary>
        public DeviceInfoParameter()
        {
        }

        /// <summary>
        /// Response convert Message to SDKIF <br/> 
        /// </summary>
        /// <param name="input">Object DeviceInformation</param>
        /// <returns>SequenceScanLibrary.DeviceInfo.DeviceInfo</returns> 
        public static SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo ToResSdkIF(MessageScanBrowser4_7Library.IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo input)
        {
            // Each row pairs a message-side path on the left with an SDK-side path on the right,
            // each prefixed by its type name; only these fifteen top-level properties are named to
            // CopyTo. The declared size 15 must equal the row count, because C# rejects an
            // initializer of another length, so adding a pair means raising it.
            string[,] copySrcDestList = new string[15, 2]{
                    { "AppResExtGetDeviceInfo.DeviceInformation","DeviceInfo.DeviceInformation" }
                    ,{ "AppResExtGetDeviceInfo.ScannerInformation","DeviceInfo.ScannerInformation" }
                    ,{ "AppResExtGetDeviceInfo.OpenAPIInformation","DeviceInfo.OpenAPIInformation" }
                    ,{ "AppResExtGetDeviceInfo.AuthenticationInformation","DeviceInfo.AuthenticationInformation" }
                    ,{ "AppResExtGetDeviceInfo.PanelInformation","DeviceInfo.PanelInformation" }
                    ,{ "AppResExtGetDeviceInfo.NetworkInformation","DeviceInfo.NetworkInformation" }
                    ,{ "AppResExtGetDeviceInfo.ScanFunctionInformation","DeviceInfo.ScanFunctionInformation" }
                    ,{ "AppResExtGetDeviceInfo.UserContact","DeviceInfo.UserContact" }
                    ,{ "AppResExtGetDeviceInfo.SupportFunction","DeviceInfo.SupportFunction" }
                    ,{ "AppResExtGetDeviceInfo.HDD","DeviceInfo.HDD" }
                    ,{ "AppResExtGetDeviceInfo.AuthenticationDeviceList","DeviceInfo.AuthenticationDeviceList" }
                    ,{ "AppResExtGetDeviceInfo.Capability","DeviceInfo.Capability" }
                    ,{ "AppResExtGetDeviceInfo.PrintFunctionInformation","DeviceInfo.PrintFunctionInformation" }
                    ,{ "AppResExtGetDeviceInfo.InputStringLimitation","DeviceInfo.InputStringLimitation" }
                    ,{ "AppResExtGetDeviceInfo.JobLogInformation","DeviceInfo.JobLogInformation" }
                };
            SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo output = new SequenceJobLibrary.IF.DeviceInfoNS.DeviceInfo();

            // Passes false, as every call in these converters does when the message type is the
            // input; calls whose output is the message type pass true.
            new SequenceScanLibrary.MessageScanBrowser.V4_7.Convert.CopyValue().CopyTo(false, copySrcDestList, input, output);
            return output;
        }
    }
}
