/*
 * Exercises the SDK's scan sequence in both directions against a local printer process. In the two
 * server tests the printer posts device requests to the port the SDK listens on, and
 * ScanBrowserServer or ScanServer answers them through event handlers. The session ID from the
 * connect answer is lifted out with a regex and fed into the following requests. In the third test
 * a StartJobRequest is sent to the printer, and its ACK, NACK, unsupported-version and unanswered
 * outcomes are checked.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceScanLibrary.Facade.AppRequests;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>The Scan sequence library (085) against the printer stand-in.</summary>
    public class DeviceSdkScanTests
    {
        /// <summary>
        /// Device identity element appended to every device request below.
        /// </summary>
        private const string Device = "<DeviceInformation><DeviceID>dev-1</DeviceID></DeviceInformation>";

        /// <summary>
        /// Builds the FunctionVersion element; the browser test uses application type "8" and the
        /// scan test "1", both at version 4.12.
        /// </summary>
        private static string Version(string applicationType, string major, string minor) =>
            "<FunctionVersion><ApplicationType>" + applicationType + "</ApplicationType><Major>" + major + "</Major><Minor>" + minor + "</Minor></FunctionVersion>";

        /// <summary>
        /// Pulls the session ID out of a server answer and rewraps it as a Session element for the
        /// next request; if the answer has none, Groups[1].Value is empty and the element carries
        /// an empty ID.
        /// </summary>
        private static string Session(string answer) =>
            "<Session><ID>" + Regex.Match(answer, "<Session><ID>([^<]+)</ID>").Groups[1].Value + "</ID></Session>";

        [Fact]
        public void ScanBrowser_server_events_are_answered_by_the_handler_or_refused_with_the_NACK()
        {
            using (var device = new DeviceSdkPrinter())
            using (var server = new ScanBrowserServer())
            {
                // Set by the handler, so the test can prove that the request's Node value reached
                // it.
                string node = null;
                server.SessionBegin += (s, e) =>
                {
                    node = e.Request.MfpNode;
                    // Accepting here is what yields ResultInfo 1 in the connect answer checked
                    // below.
                    e.Response.Result = true;
                };
                // The server must be running before SendToApplication posts to device.ListenPort,
                // the server port DeviceSdkPrinter configured.
                server.StartService();
                var version = Version("8", "4", "12");

                var answer = device.Printer.SendToApplication(device.ListenPort,
                    "<DevReqExtConnect>" + version + "<ApplicationRegistration><No>1</No><Node>node-1</Node></ApplicationRegistration>" + Device + "</DevReqExtConnect>");
                Assert.Equal("node-1", node);
                Assert.Contains("<ResultInfo>1</ResultInfo>", answer);

                // No JobStartConfirm handler: the server's NACK.
                answer = device.Printer.SendToApplication(device.ListenPort,
                    "<DevReqExtConfirmStartJob>" + version + Device + Session(answer) + "</DevReqExtConfirmStartJob>");
                // The session is valid, so the refusal comes only from the missing handler:
                // ResultInfo 2 with code 130.
                Assert.Contains("<ResultInfo>2</ResultInfo>", answer);
                Assert.Contains("<Code>130</Code>", answer);

                // A request outside an established session.
                answer = device.Printer.SendToApplication(device.ListenPort,
                    "<DevReqExtAuthenticate>" + version + Device + "<Session><ID>unknown</ID></Session></DevReqExtAuthenticate>");
                // An unknown session ID is refused with code 131, apart from the missing-handler
                // code 130.
                Assert.Contains("<Code>131</Code>", answer);

                // After StopService nothing listens on the port, so the post itself fails;
                // ThrowsAny accepts whatever exception type that raises.
                server.StopService();
                Assert.ThrowsAny<Exception>(() => device.Printer.SendToApplication(device.ListenPort,
                    "<DevReqExtConnect>" + version + Device + "</DevReqExtConnect>"));
            }
        }

        [Fact]
        public void Scan_server_answers_the_image_transfer_setting_request_of_a_session()
        {
            using (var device = new DeviceSdkPrinter())
            using (var server = new ScanServer())
            {
                server.SessionBegin += (s, e) => e.Response.Result = true;
                string session = null;
                // This handler is raised by the DevReqExtGetApplicationConfiguration request below
                // and records the session ID it was given.
                server.ImageTransferSettingRequest += (s, e) =>
                {
                    session = e.Request.SessionID;
                    e.Response.Result = true;
                };
                server.StartService();
                var version = Version("1", "4", "12");

                var answer = device.Printer.SendToApplication(device.ListenPort,
                    "<DevReqExtConnect>" + version + "<ApplicationRegistration><No>1</No><Node>node-1</Node></ApplicationRegistration>" + Device + "</DevReqExtConnect>");
                var sessionElement = Session(answer);
                answer = device.Printer.SendToApplication(device.ListenPort,
                    "<DevReqExtGetApplicationConfiguration>" + version + Device + sessionElement + "</DevReqExtGetApplicationConfiguration>");
                Assert.Contains("<ResultInfo>1</ResultInfo>", answer);
                // The handler's ID must appear inside the Session element rebuilt from the connect
                // answer, tying the request to the session the connect opened.
                Assert.Contains(session, sessionElement);
                server.StopService();
            }
        }

        [Fact]
        public void Start_job_reaches_the_printer_and_its_NACK_or_silence_comes_back()
        {
            // A 1000 ms client timeout keeps the silent case at the end short.
            using (var device = new DeviceSdkPrinter(requestTimeout: 1000))
            {
                device.Printer.Answer("AppReqExtStartJob", "<AppResExtStartJob><Result><ResultInfo>1</ResultInfo></Result></AppResExtStartJob>");
                var request = new StartJobRequest { SessionID = "s-1", JobTicketID = "t-1" };
                // The function version lives on the request's own ClientProtocol and is checked on
                // each Send, as the later switch to major 9 shows.
                request.ClientProtocol.FunctionVersion.Major = 4;
                request.ClientProtocol.FunctionVersion.Minor = 12;
                // Send returns true for the ResultInfo 1 answer, and the recorded message shows
                // the job ticket and session IDs written as nested ID elements.
                Assert.True(request.Send("127.0.0.1"));
                var received = device.Printer.Received.Single(r => r.Name == "AppReqExtStartJob").Message;
                Assert.Contains("<JobTicket><ID>t-1</ID></JobTicket>", received);
                Assert.Contains("<Session><ID>s-1</ID></Session>", received);

                // Registering again for the same request name gives the second Send this NACK
                // instead of the earlier ACK.
                device.Printer.Answer("AppReqExtStartJob", "<AppResExtStartJob><Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>7</Code><Description>busy</Description></ErrorInfo></Result></AppResExtStartJob>");
                Assert.False(request.Send("127.0.0.1"));
                // A NACK is not thrown: Send returns false and keeps the device's error, here code
                // 7, on NackError.
                Assert.True(request.HasNackError);
                Assert.Equal("7", request.NackError.Code);

                request.ClientProtocol.FunctionVersion.Major = 9;
                // Major 9 is rejected with SDKLibraryNotSupportedException rather than a false
                // result.
                Assert.Throws<SDKLibraryNotSupportedException>(() => request.Send("127.0.0.1"));

                request.ClientProtocol.FunctionVersion.Major = 4;
                request.ClientProtocol.RequestTimeout = 1000;
                // With the printer silent, the request runs into the 1000 ms RequestTimeout and
                // Send throws an SDKLibraryException or a subclass of it.
                device.Printer.Silence("AppReqExtStartJob");
                Assert.ThrowsAny<SDKLibraryException>(() => request.Send("127.0.0.1"));
            }
        }
    }
}
