/*
 * Exercises the GeneralBrowser sequence library in both directions against a DeviceSdkPrinter.
 * Messages the printer sends to device.ListenPort must raise the matching GeneralBrowserServer
 * events and carry the handlers' answers back. Requests the application sends must reach the
 * printer with the caller's values, with ACK, NACK and version failures coming back to the caller.
 * Each test builds its own DeviceSdkPrinter in a using block, registers the printer's answers
 * before sending, and then checks both the return value and the XML the printer recorded. The
 * helpers Confirm and StartPrint set the client protocol function version, which decides whether
 * the library accepts a request: 9.9 raises SDKLibraryNotSupportedException.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.Facade.PrintSettings;
using DRADEVIO.OpenAPISDK.SequenceGeneralBrowserLibrary.IF.ResStartPrintJobNS;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>The GeneralBrowser sequence library (082) against the printer stand-in.</summary>
    public class DeviceSdkGeneralBrowserTests
    {
        /// <summary>
        /// Function version header that starts every printer-to-application message below:
        /// application type 12 at 4.6, the same major and minor the client requests in this class
        /// use.
        /// </summary>
        private const string Version = "<FunctionVersion><ApplicationType>12</ApplicationType><Major>4</Major><Minor>6</Minor></FunctionVersion>";
        /// <summary>
        /// Device information block carried by the connect, confirm-start-job and authenticate
        /// messages alike.
        /// </summary>
        private const string Device = "<DeviceInformation><DeviceID>dev-1</DeviceID></DeviceInformation>";

        /// <summary>
        /// Builds a confirm-device-status request whose only field set here is the function
        /// version, so a test can pick a supported version (4.6) or an unsupported one (9.9).
        /// </summary>
        private static ConfirmDeviceStatusRequest Confirm(int major, int minor)
        {
            var request = new ConfirmDeviceStatusRequest();
            request.ClientProtocol.FunctionVersion.Major = major;
            request.ClientProtocol.FunctionVersion.Minor = minor;
            return request;
        }

        /// <summary>
        /// Takes one session through the server. Connect and confirm-start-job have handlers and
        /// authenticate has none. After StopService the port no longer answers, so the last send
        /// must throw.
        /// </summary>
        [Fact]
        public void Server_events_are_answered_by_the_handler_or_refused_with_the_NACK()
        {
            using (var device = new DeviceSdkPrinter())
            using (var server = new GeneralBrowserServer { Port = device.ListenPort })
            {
                // Filled in by the SessionBegin handler, so the test can check which node the
                // connect message carried.
                string node = null;
                server.SessionBegin += (s, e) =>
                {
                    node = e.Request.MfpNode;
                    // Result true is expected to come back as ResultInfo 1 in the DevResExtConnect
                    // answer.
                    e.Response.Result = true;
                };
                bool? preview = null;
                server.BoxJobStartConfirm += (s, e) =>
                {
                    // The message sends Preview 2, and the assertion below expects the handler to
                    // see it as true.
                    preview = e.Request.DisplayPreview;
                    e.Response.Result = true;
                    // DisplayErrorScreen true is expected to appear in the answer as DisplayError
                    // 2.
                    e.Response.DisplayErrorScreen = true;
                };
                // Starts listening on device.ListenPort. Each SendToApplication below goes to that
                // port and returns the application's reply as text.
                server.StartService();

                var answer = device.Printer.SendToApplication(device.ListenPort,
                    "<DevReqExtConnect>" + Version + "<ApplicationRegistration><No>1</No><Node>node-1</Node></ApplicationRegistration>" +
                    Device + "<Session><ID>s-1</ID></Session></DevReqExtConnect>");
                Assert.Equal("node-1", node);
                Assert.Contains("DevResExtConnect", answer);
                Assert.Contains("<ResultInfo>1</ResultInfo>", answer);
                // The SDK numbers the session; the printer names it in what follows.
                var session = "<Session><ID>" + Regex.Match(answer, "<Session><ID>([^<]+)</ID>").Groups[1].Value + "</ID></Session>";

                answer = device.Printer.SendToApplication(device.ListenPort,
                    "<DevReqExtConfirmStartJob>" + Version + "<ApplicationRegistration><Node>node-1</Node></ApplicationRegistration>" +
                    Device + session + "<Preview>2</Preview><JobType>3</JobType></DevReqExtConfirmStartJob>");
                // preview is a bool?, so this passes only for true. Null here means the
                // BoxJobStartConfirm handler never ran.
                Assert.True(preview);
                Assert.Contains("<ResultInfo>1</ResultInfo>", answer);
                Assert.Contains("<DisplayError>2</DisplayError>", answer);

                // No handler attached: the server answers with its NACK, which the message layer sends as an application error.
                answer = device.Printer.SendToApplication(device.ListenPort,
                    "<DevReqExtAuthenticate>" + Version + session + Device + "<User><ID>u-1</ID></User></DevReqExtAuthenticate>");
                Assert.Contains("<ResultInfo>2</ResultInfo>", answer);
                Assert.Contains("<Code>1</Code>", answer);
                Assert.Contains("The event handler is not registered.", answer);

                server.StopService();
                // A message sent after StopService must fail. ThrowsAny accepts any exception
                // type, because the test does not fix which transport error occurs.
                Assert.ThrowsAny<Exception>(() => device.Printer.SendToApplication(device.ListenPort,
                    "<DevReqExtConnect>" + Version + Device + "</DevReqExtConnect>"));
            }
        }

        /// <summary>
        /// Sends one 4.6 confirm request and checks that it both returns the printer's ACK and
        /// arrives at the printer.
        /// </summary>
        [Fact]
        public void Confirm_status_reaches_the_printer_and_its_answer_comes_back()
        {
            using (var device = new DeviceSdkPrinter())
            {
                // The answer is registered before Send because Send returns only once the printer
                // has replied. ResultInfo 1 is expected to make Send return true.
                device.Printer.Answer("AppReqExtConfirm",
                    "<AppResExtConfirm><Result><ResultInfo>1</ResultInfo></Result></AppResExtConfirm>");

                Assert.True(Confirm(4, 6).Send("127.0.0.1"));

                // Single also proves that exactly one message reached the printer.
                var received = device.Printer.Received.Single();
                Assert.Equal("AppReqExtConfirm", received.Name);
            }
        }

        [Fact]
        public void Confirm_status_NACK_and_unsupported_function_version()
        {
            using (var device = new DeviceSdkPrinter())
            {
                device.Printer.Answer("AppReqExtConfirm",
                    "<AppResExtConfirm><Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>5</Code><Description>busy</Description></ErrorInfo></Result></AppResExtConfirm>");
                // The registered answer has ResultInfo 2 with an ErrorInfo. Send returns false
                // instead of throwing, and the error code is kept on the request in NackError.
                var nacked = Confirm(4, 6);
                Assert.False(nacked.Send("127.0.0.1"));
                Assert.True(nacked.HasNackError);
                Assert.Equal("5", nacked.NackError.Code);

                // The NACK answer is still registered here, so the SDKLibraryNotSupportedException
                // comes from the 9.9 version and not from the reply.
                Assert.Throws<SDKLibraryNotSupportedException>(() => Confirm(9, 9).Send("127.0.0.1"));
            }
        }

        [Fact]
        public void Start_print_job_reaches_the_printer_with_the_callers_values_and_its_NACK_comes_back()
        {
            using (var device = new DeviceSdkPrinter())
            {
                device.Printer.Answer("AppReqExtStartJob",
                    "<AppResExtStartJob><Result><ResultInfo>1</ResultInfo></Result></AppResExtStartJob>");

                // Two requests with different values are sent in a row to show that each message
                // is built from its own request. Simplex is expected as Duplex Value 1 and Duplex
                // as Value 2.
                Assert.True(StartPrint("s-1", "u-1", 2, PrintDuplexType.Simplex).Send("127.0.0.1"));
                Assert.True(StartPrint("s-2", "u-2", 5, PrintDuplexType.Duplex).Send("127.0.0.1"));

                var received = device.Printer.Received;
                // The assertions index Received in send order, so entry 0 must hold the s-1
                // request and entry 1 the s-2 request.
                Assert.Equal(new[] { "AppReqExtStartJob", "AppReqExtStartJob" }, received.Select(r => r.Name));
                Assert.Contains("<Session><ID>s-1</ID></Session>", received[0].Message);
                Assert.Contains("<User><ID>u-1</ID></User>", received[0].Message);
                Assert.Contains("<Copies><Value>2</Value></Copies>", received[0].Message);
                Assert.Contains("<Duplex><Value>1</Value></Duplex>", received[0].Message);
                Assert.Contains("<Session><ID>s-2</ID></Session>", received[1].Message);
                Assert.Contains("<User><ID>u-2</ID></User>", received[1].Message);
                Assert.Contains("<Copies><Value>5</Value></Copies>", received[1].Message);
                Assert.Contains("<Duplex><Value>2</Value></Duplex>", received[1].Message);

                // Registering a new answer under the same request name replaces the ACK, so the
                // third request gets the NACK with code 7.
                device.Printer.Answer("AppReqExtStartJob",
                    "<AppResExtStartJob><Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>7</Code><Description>no paper</Description></ErrorInfo></Result></AppResExtStartJob>");
                var nacked = StartPrint("s-3", "u-3", 1, PrintDuplexType.Simplex);
                Assert.False(nacked.Send("127.0.0.1"));
                Assert.True(nacked.HasNackError);
                Assert.Equal("7", nacked.NackError.Code);
            }
        }

        /// <summary>
        /// Builds a start-print-job request at version 4.6 with session, user, copies and duplex
        /// set. Every other print setting keeps its library default unless a test changes it on the
        /// returned object.
        /// </summary>
        private static StartPrintJobRequest StartPrint(string session, string user, int copies, PrintDuplexType duplex)
        {
            var request = new StartPrintJobRequest { SessionID = session, UserID = user };
            request.ClientProtocol.FunctionVersion.Major = 4;
            request.ClientProtocol.FunctionVersion.Minor = 6;
            request.PrintSetting.Copies = copies;
            request.PrintSetting.Duplex.Value = duplex;
            return request;
        }

        [Fact]
        public void Raw_print_streams_the_PJL_and_the_file_to_the_printers_raw_port()
        {
            using (var device = new DeviceSdkPrinter())
            {
                // Opens the raw listener on a free port. The failure case below uses another free
                // port that nothing listens on.
                int rawPort = TestHost.FreePort();
                device.Printer.StartRawPort(rawPort);
                var request = new SendToRawRequest { FileName = "report.pdf", FileFormat = PrintFileTypes.PDF, AppNodeInGeneralBrowser = "node-1" };
                // The assertion below expects each PJL line before the ENTER LANGUAGE line the
                // library adds for the PDF format, with the file bytes following it directly.
                request.PjlCommands.Add("@PJL SET COPIES=2");

                var result = Print(request, rawPort, "%PDF-1.4 test");

                // The callback's exception text is the assertion message, so a failed send shows
                // its cause.
                Assert.True(result.Result, result.Exception?.ToString());
                var job = Encoding.ASCII.GetString(device.Printer.RawJobs.Single());
                // The job must carry the DriverJobID the callback reports, which ties the raw
                // stream to this result.
                Assert.Contains("DRIVERJOBID=" + result.DriverJobID, job);
                Assert.Contains("@PJL SET COPIES=2\r\n@PJL ENTER LANGUAGE=PDF\r\n%PDF-1.4 test", job);

                // A device that does not take the connection: the callback carries the failure.
                result = Print(request, TestHost.FreePort(), "%PDF-1.4 test");
                Assert.False(result.Result);
                Assert.NotNull(result.Exception);
            }
        }

        /// <summary>
        /// Turns the callback-based Send into a blocking call. The callback stores its event args
        /// and sets the event, and the helper waits up to 20000 ms for it. If the wait times out,
        /// the assertion fails before result is returned, so a silent null never reaches the
        /// caller.
        /// </summary>
        private static SendToRawResultEventArgs Print(SendToRawRequest request, int port, string file)
        {
            SendToRawResultEventArgs result = null;
            using (var done = new ManualResetEventSlim())
            {
                request.Send("127.0.0.1", port, (s, e) => { result = e; done.Set(); }, new MemoryStream(Encoding.ASCII.GetBytes(file)));
                Assert.True(done.Wait(20000));
            }
            return result;
        }

        [Fact]
        public void Start_print_job_sends_the_preset_stamp_and_the_user_registered_stamps()
        {
            using (var device = new DeviceSdkPrinter())
            {
                device.Printer.Answer("AppReqExtStartJob",
                    "<AppResExtStartJob><Result><ResultInfo>1</ResultInfo></Result></AppResExtStartJob>");
                var request = StartPrint("s-1", "u-1", 1, PrintDuplexType.Simplex);
                // The preset stamp and the two user-registered indexes are expected together in
                // JimonPatternIndex: the preset first as "2", then 11 and 12 in the order given.
                request.PrintSetting.CopyProtect.Pattern.PresetStamp.Value = PrintCopyProtectPresetStampType.Copy;
                request.PrintSetting.CopyProtect.Pattern.PresetStamp.UserRegisteredStampIndex = new[] { 11, 12 };

                Assert.True(request.Send("127.0.0.1"));

                // The non-greedy .*? stops at the first closing tag, so only the first
                // JimonPatternIndex block is examined.
                var index = Regex.Match(device.Printer.Received.Single().Message, "<JimonPatternIndex>.*?</JimonPatternIndex>").Value;
                Assert.Equal(new[] { "2", "11", "12" }, Regex.Matches(index, "<string>([^<]*)</string>").Cast<Match>().Select(m => m.Groups[1].Value));
            }
        }
    }
}
