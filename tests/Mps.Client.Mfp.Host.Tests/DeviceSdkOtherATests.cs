/*
 * Drives the SDK's MainControlManager against a local printer process that answers named requests
 * with canned XML and records each request it receives. Connect builds and configures a manager
 * for one function version. Each test registers answers before connecting, then checks the
 * returned status objects and the order and content of the requests the printer saw. The first
 * test traces a device-info call, then a counter request wrapped in login and logout. The second
 * traces a refused login and an unsupported function version.
 */
using System.IO;
using System.Linq;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ReqGetCounterDataNS;
using DRADEVIO.OpenAPISDK.SequenceOtherALibrary.IF.ResGetCounterDataNS;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>The OtherA sequence library (084) against the printer stand-in.</summary>
    public class DeviceSdkOtherATests
    {
        /// <summary>
        /// Builds a manager aimed at the loopback address and the printer's port, and only the
        /// function version's major and minor vary between callers. Common settings are initialised
        /// before communication settings. Any version check happens inside the SDK, and the second
        /// test gets SDKLibraryNotSupportedException out of this method for version 4.1.
        /// </summary>
        private static MainControlManager Connect(DeviceSdkPrinter device, string major, string minor)
        {
            var main = new MainControlManager("127.0.0.1");
            // Log output goes to the same temp folder that DeviceSdkPrinter sets for the SDK's
            // process-wide log settings.
            main.InitCommonLibrarySetting(new CommonLibrarySetting { LogInfo = new LogInfo { OutputType = 0, OutputFolder = Path.Combine(Path.GetTempPath(), "sdk-tests"), MaxSize = 1 } });
            // The login user set here is the one the first test later finds in the recorded login
            // request.
            main.InitDeviceCommunicationSetting(new DeviceCommunicationSetting
            {
                SendSetting = new SendSetting
                {
                    Port = device.Printer.Address.Port,
                    Timeout = 1500,
                    OpenAPIVersion = new OpenAPIVersion { ProtocolVersion = new ProtocolVersion { Major = "101", Minor = "0" } },
                    OpenAPIAuthentication = new OpenAPIAuthentication(),
                    ProxySetting = new ProxySetting()
                },
                FunctionVersionSetting = new FunctionVersionSetting { FunctionVersion = new FunctionVersion { ApplicationType = "200", Major = major, Minor = minor, Special = "" } },
                DeviceLoginSetting = new DeviceLoginSetting { OperatorInfo = new OperatorInfo { UserName = "admin", UserPassword = "secret" }, DeviceLock = "1" }
            });
            return main;
        }

        /// <summary>
        /// Minimal result element spliced into canned answers; the first test shows that a counter
        /// answer carrying it comes back as TotalStatus "1".
        /// </summary>
        private const string Ack = "<Result><ResultInfo>1</ResultInfo></Result>";

        [Fact]
        public void Device_info_and_counter_data_go_through_login_and_logout()
        {
            using (var device = new DeviceSdkPrinter())
            {
                // Answers are keyed by request name and must be in place before the calls below,
                // which send the device-info, login, counter and logout requests.
                device.Printer.Answer("AppReqExtGetDeviceInfo", "<AppResExtGetDeviceInfo><DeviceInformation><DeviceID>dev-1</DeviceID></DeviceInformation></AppResExtGetDeviceInfo>");
                device.Printer.Answer("AppReqExtLogin", "<AppResExtLogin>" + Ack + "<OperatorInfo><AuthKey>key-7</AuthKey></OperatorInfo></AppResExtLogin>");
                device.Printer.Answer("AppReqExtGetCounterData", "<AppResExtGetCounterData>" + Ack + "<Type>1</Type><FileName>counter.xml</FileName></AppResExtGetCounterData>");
                device.Printer.Answer("AppReqExtLogout", "<AppResExtLogout>" + Ack + "</AppResExtLogout>");
                var main = Connect(device, "4", "0");

                // GetDeviceInfo also keeps the parsed answer on main.DeviceInfo, which the next
                // assertion reads.
                Assert.Equal("1", main.GetDeviceInfo().TotalStatus);
                Assert.Equal("dev-1", main.DeviceInfo.DeviceInformation.DeviceID);

                var counters = new ResGetCounterData();
                // counters is passed by ref and filled from the counter answer; the one call logs
                // in, sends the counter request with the AuthKey from the login answer, and logs
                // out, as the recorded names confirm.
                var status = main.GetCounterData(new ReqGetCounterData { Type = "1", ApplicationRegistration = new ApplicationRegistration() }, ref counters);
                Assert.Equal("1", status.TotalStatus);
                Assert.Equal("counter.xml", counters.FileName);

                // Received keeps requests in arrival order, so the array pins the exact sequence:
                // index 1 is the login and index 2 the counter request that must carry key-7.
                var names = device.Printer.Received.Select(r => r.Name).ToArray();
                Assert.Equal(new[] { "AppReqExtGetDeviceInfo", "AppReqExtLogin", "AppReqExtGetCounterData", "AppReqExtLogout" }, names);
                Assert.Contains("<UserName>admin</UserName>", device.Printer.Received[1].Message);
                Assert.Contains("<AuthKey>key-7</AuthKey>", device.Printer.Received[2].Message);
            }
        }

        [Fact]
        public void Refused_login_skips_the_request_and_other_versions_are_not_supported()
        {
            using (var device = new DeviceSdkPrinter())
            {
                // The login answer carries ResultInfo 2 with error code 3, and only logout has a
                // further answer registered.
                device.Printer.Answer("AppReqExtLogin", "<AppResExtLogin><Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>3</Code><Description>locked</Description></ErrorInfo></Result></AppResExtLogin>");
                device.Printer.Answer("AppReqExtLogout", "<AppResExtLogout>" + Ack + "</AppResExtLogout>");
                var main = Connect(device, "4", "0");

                var counters = new ResGetCounterData();
                var status = main.GetCounterData(new ReqGetCounterData { Type = "1" }, ref counters);
                // The refused login becomes the returned status, TotalStatus "2" with the login's
                // ErrorInfo as the first StatusErrorInfo entry, and the counter request is never
                // sent.
                Assert.Equal("2", status.TotalStatus);
                Assert.Equal("3", status.ErrorInfoList.StatusErrorInfo[0].Result.ErrorInfo.Code);
                Assert.DoesNotContain(device.Printer.Received, r => r.Name == "AppReqExtGetCounterData");

                // Same printer but function version 4.1 instead of 4.0: configuring the manager
                // throws before any request.
                Assert.Throws<SDKLibraryNotSupportedException>(() => Connect(device, "4", "1"));
            }
        }
    }
}
