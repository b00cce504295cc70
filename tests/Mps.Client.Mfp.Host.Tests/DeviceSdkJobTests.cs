/*
 * Exercises MainControlManager from the Job sequence library against a DeviceSdkPrinter. A
 * CreateLogFile call must wrap its request in a login and a logout and reuse the key the login
 * returns. Connect and job-log messages from the printer must reach the handlers together with the
 * function version the message carried. Unsupported versions, or a missing login setting, must
 * fail before anything is sent. Connect is the shared setup: it sets logging, points sending at
 * the printer's port and receiving at device.ListenPort, and takes one version to send with plus
 * any extra versions to accept on receive.
 */
using System.IO;
using System.Linq;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.DeviceLoginSettingNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ReqCreateLogFileNS;
using Xunit;
using Result = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.ResultNS.Result;
using ResConnect = DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.ResConnectNS.ResConnect;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>The Job sequence library (040) against the printer stand-in.</summary>
    public class DeviceSdkJobTests
    {
        /// <summary>
        /// Every version here has application type 4 and an empty Special. Only major and minor
        /// vary between tests.
        /// </summary>
        private static FunctionVersion Version(string major, string minor) =>
            new FunctionVersion { ApplicationType = "4", Major = major, Minor = minor, Special = "" };

        /// <summary>
        /// InitCommonLibrarySetting runs before InitDeviceCommunicationSetting. The receive list
        /// lets a manager accept messages at versions it does not send with, which the 3.5 job-log
        /// case relies on.
        /// </summary>
        private static MainControlManager Connect(DeviceSdkPrinter device, FunctionVersion send, params FunctionVersion[] receive)
        {
            var main = new MainControlManager("127.0.0.1");
            main.InitCommonLibrarySetting(new CommonLibrarySetting { LogInfo = new LogInfo { OutputType = 0, OutputFolder = Path.Combine(Path.GetTempPath(), "sdk-tests"), MaxSize = 1 } });
            // Sending goes to the printer's own port with a 1500 timeout, and receiving uses
            // device.ListenPort with 30000 timeouts. CreateLogFile uses the DeviceLoginSetting to
            // log in first; the last test leaves it out to show this.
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
                ReceiveSetting = new ReceiveSetting { Port = device.ListenPort, Timeout = 30000, KeepAliveTimeout = 30000 },
                FunctionVersionSetting = new FunctionVersionSetting { FunctionVersion = send },
                DeviceLoginSetting = new DeviceLoginSetting { OperatorInfo = new OperatorInfo { UserName = "admin", UserPassword = "secret" }, DeviceLock = "1" }
            }, new ReceiveFunctionVersionList { FunctionVersion = receive });
            return main;
        }

        /// <summary>
        /// Result block with ResultInfo 1 that each canned answer in the log-file test embeds.
        /// </summary>
        private const string Ack = "<Result><ResultInfo>1</ResultInfo></Result>";

        [Fact]
        public void Create_log_file_logs_in_sends_the_request_and_logs_out()
        {
            using (var device = new DeviceSdkPrinter())
            {
                // The login answer returns key-9, and the test later checks that the log-file
                // request carries that key.
                device.Printer.Answer("AppReqExtLogin", "<AppResExtLogin>" + Ack + "<OperatorInfo><AuthKey>key-9</AuthKey></OperatorInfo></AppResExtLogin>");
                device.Printer.Answer("AppReqExtCreateLogFile", "<AppResExtCreateLogFile>" + Ack + "</AppResExtCreateLogFile>");
                device.Printer.Answer("AppReqExtLogout", "<AppResExtLogout>" + Ack + "</AppResExtLogout>");
                using (var main = Connect(device, Version("4", "10")))
                {
                    // One CreateLogFile call produces three printer requests. TotalStatus "1" is
                    // expected when all three are answered with the ACK.
                    var status = main.CreateLogFile(new ReqCreateLogFile { ApplicationRegistration = new ApplicationRegistration { No = "5" } });

                    Assert.Equal("1", status.TotalStatus);
                    // The exact order is asserted: login, then the request, then logout. Any
                    // reordering fails the test.
                    Assert.Equal(new[] { "AppReqExtLogin", "AppReqExtCreateLogFile", "AppReqExtLogout" }, device.Printer.Received.Select(r => r.Name).ToArray());
                    Assert.Contains("<AuthKey>key-9</AuthKey>", device.Printer.Received[1].Message);
                }
            }
        }

        [Fact]
        public void Connect_requests_and_job_log_reports_reach_the_handlers_of_the_version_the_printer_reports()
        {
            using (var device = new DeviceSdkPrinter())
            using (var main = Connect(device, Version("4", "10"), Version("3", "5")))
            {
                string connected = null;
                // The connect handler must set e.Response. Here it builds a ResConnect with
                // ResultInfo 1, which the printer's answer is expected to contain.
                main.EventConnect += (s, e) =>
                {
                    // Records the version from the event args together with the device ID, so the
                    // test sees that a 4.10 message is reported as 4.10.
                    connected = e.FunctionVersion.Major + "." + e.FunctionVersion.Minor + " " + e.Request.DeviceInformation.DeviceID;
                    e.Response = new ResConnect { Result = new Result { ResultInfo = "1" } };
                };
                string reported = null;
                // The job-log report has no answer to fill in, so the handler only records the
                // version and the status.
                main.EventNotifyJobLogStatus += (s, e) => reported = e.FunctionVersion.Major + "." + e.FunctionVersion.Minor + " " + e.Report.JobLogStatus;
                // Receiving starts only after both handlers are attached.
                main.StartReceiveEventControl();

                var answer = device.Printer.SendToApplication(device.ListenPort,
                    "<DevReqExtConnect><FunctionVersion><ApplicationType>4</ApplicationType><Major>4</Major><Minor>10</Minor></FunctionVersion>" +
                    "<DeviceInformation><DeviceID>dev-1</DeviceID></DeviceInformation><Langcode>1</Langcode></DevReqExtConnect>");
                Assert.Equal("4.10 dev-1", connected);
                Assert.Contains("<ResultInfo>1</ResultInfo>", answer);

                // This message carries 3.5, a version that appears only in the receive list. It
                // must still be delivered, and reported with 3.5 rather than the 4.10 used for
                // sending.
                device.Printer.SendToApplication(device.ListenPort,
                    "<DevRptExtNotifyJobLogStatus><FunctionVersion><ApplicationType>4</ApplicationType><Major>3</Major><Minor>5</Minor></FunctionVersion>" +
                    "<DeviceInformation><DeviceID>dev-1</DeviceID></DeviceInformation><JobLogStatus>2</JobLogStatus></DevRptExtNotifyJobLogStatus>");
                Assert.Equal("3.5 2", reported);
            }
        }

        [Fact]
        public void Unsupported_versions_and_requests_on_a_receive_only_version_are_refused()
        {
            using (var device = new DeviceSdkPrinter())
            {
                // With no receive list, 9.9 already fails inside Connect, before a manager is
                // returned.
                Assert.Throws<SDKLibraryNotSupportedException>(() => Connect(device, Version("9", "9")));
                // 3.5 passes setup as a send version, but CreateLogFile refuses it.
                using (var main = Connect(device, Version("3", "5")))
                    Assert.Throws<SDKLibraryNotSupportedException>(() => main.CreateLogFile(new ReqCreateLogFile()));
                // Neither failure sent anything to the printer, not even a login.
                Assert.Empty(device.Printer.Received);
            }
        }

        /// <summary>
        /// Uses the same send and receive settings as Connect but sets no DeviceLoginSetting and no
        /// common library setting.
        /// </summary>
        [Fact]
        public void Without_a_login_setting_a_log_file_request_says_the_setting_is_missing()
        {
            using (var device = new DeviceSdkPrinter())
            using (var main = new MainControlManager("127.0.0.1"))
            {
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
                    ReceiveSetting = new ReceiveSetting { Port = device.ListenPort, Timeout = 30000, KeepAliveTimeout = 30000 },
                    FunctionVersionSetting = new FunctionVersionSetting { FunctionVersion = Version("4", "10") }
                });

                // The missing login setting is caught and named in the exception message, and the
                // empty Received list below shows this happens before any request goes out.
                var error = Assert.Throws<SDKLibraryInvalidOperationException>(() => main.CreateLogFile(new ReqCreateLogFile { ApplicationRegistration = new ApplicationRegistration { No = "5" } }));
                Assert.Contains("DeviceLoginSetting is not set", error.Message);
                Assert.Empty(device.Printer.Received);
            }
        }
    }
}
