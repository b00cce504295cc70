/*
 * Exercises the Link sequence library against a DeviceSdkPrinter in both directions.
 * StoreWebServiceAccessInfo requests sent with Send must reach the printer as
 * AppReqExtSetApplicationInfo carrying the caller's values. ACK, NACK, fault, unsupported version
 * and an unanswered request must each surface in their own way. Messages from the printer must
 * raise the LinkServer events, and the handlers fill the answers that go back. Request sets the
 * user, the application number and the client protocol version for each send.
 */
using System.Linq;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceLinkLibrary.Facade.AppRequests;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>The Link sequence library (083) against the printer stand-in.</summary>
    public class DeviceSdkLinkTests
    {
        /// <summary>
        /// Version header for printer messages: application type 13 at 4.12, the same major and
        /// minor the client requests use.
        /// </summary>
        private const string Version = "<FunctionVersion><ApplicationType>13</ApplicationType><Major>4</Major><Minor>12</Minor></FunctionVersion>";

        /// <summary>
        /// applicationNo defaults to 3. The NACK case passes 4 to show that the value given is the
        /// one that reaches the message.
        /// </summary>
        private static StoreWebServiceAccessInfo Request(int major, int minor, int applicationNo = 3)
        {
            var request = new StoreWebServiceAccessInfo { ApplicationNo = applicationNo, UserName = "alice" };
            request.ClientProtocol.FunctionVersion.Major = major;
            request.ClientProtocol.FunctionVersion.Minor = minor;
            return request;
        }

        [Fact]
        public void SetApplicationInfo_reaches_the_printer_and_its_answer_comes_back()
        {
            using (var device = new DeviceSdkPrinter())
            {
                device.Printer.Answer("AppReqExtSetApplicationInfo",
                    "<AppResExtSetApplicationInfo><Result><ResultInfo>1</ResultInfo></Result></AppResExtSetApplicationInfo>");

                // Send takes the host and a second argument, "admin". True means the printer
                // answered with ResultInfo 1.
                Assert.True(Request(4, 12).Send("127.0.0.1", "admin"));

                var received = device.Printer.Received.Single();
                Assert.Equal("AppReqExtSetApplicationInfo", received.Name);
                Assert.Contains("<Name>alice</Name>", received.Message);
                Assert.Contains("<ApplicationRegistration><No>3</No></ApplicationRegistration>", received.Message);
                // The message is expected to contain a Value of 2, which this test does not set
                // itself.
                Assert.Contains("<Value>2</Value>", received.Message);
            }
        }

        [Fact]
        public void SetApplicationInfo_NACK_fault_unsupported_version_and_silent_device()
        {
            // A short requestTimeout is passed to the printer, because this test ends with a
            // request the printer never answers.
            using (var device = new DeviceSdkPrinter(requestTimeout: 1500))
            {
                device.Printer.Answer("AppReqExtSetApplicationInfo",
                    "<AppResExtSetApplicationInfo><Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>5</Code><Description>busy</Description></ErrorInfo></Result></AppResExtSetApplicationInfo>");
                var nacked = Request(4, 12, applicationNo: 4);
                Assert.False(nacked.Send("127.0.0.1", "admin"));
                // Single proves that the NACKed request was still sent exactly once, with
                // application number 4.
                Assert.Contains("<ApplicationRegistration><No>4</No></ApplicationRegistration>", device.Printer.Received.Single().Message);
                Assert.True(nacked.HasNackError);
                Assert.Equal("5", nacked.NackError.Code);
                Assert.Equal("busy", nacked.NackError.Description);

                // A fault answer surfaces as SDKLibraryFaultException rather than as a false
                // return.
                device.Printer.AnswerFault("AppReqExtSetApplicationInfo", "Server", "broken");
                Assert.Throws<SDKLibraryFaultException>(() => Request(4, 12).Send("127.0.0.1", "admin"));

                // Version 9.9 is refused with an exception, as in the other libraries.
                Assert.Throws<SDKLibraryNotSupportedException>(() => Request(9, 9).Send("127.0.0.1", "admin"));

                device.Printer.Silence("AppReqExtSetApplicationInfo");
                // Once Silence is set, no answer comes back. ThrowsAny accepts any
                // SDKLibraryException subtype, because the test does not fix which one a missing
                // reply raises.
                Assert.ThrowsAny<SDKLibraryException>(() => Request(4, 12).Send("127.0.0.1", "admin"));
            }
        }

        [Fact]
        public void Device_requests_raise_the_server_events_and_the_answers_go_back()
        {
            using (var device = new DeviceSdkPrinter())
            using (var server = new LinkServer { Port = device.ListenPort })
            {
                string user = null;
                // This handler only records the user name and sets Result, yet the answer must
                // still carry ResultInfo 1.
                server.WebServiceAccessInfoRequest += (s, e) =>
                {
                    user = e.Request.UserName;
                    e.Response.Result = true;
                };
                // This handler fills UserName and UserID, and the answer is expected to contain
                // the ID u-1.
                server.WebServiceAccessInfoNotify += (s, e) =>
                {
                    e.Response.Result = true;
                    e.Response.UserName = "alice";
                    e.Response.UserID = "u-1";
                };
                bool? stored = null;
                // The store notification is a report with no answer to fill in. For the message
                // with GetStateInfo 1, the test expects WebServiceAccessInfoStoreResult to be
                // true.
                server.WebServiceAccessInfoStoreNotify += (s, e) => stored = e.Report.WebServiceAccessInfoStoreResult;
                server.StartService();

                var answer = device.Printer.SendToApplication(device.ListenPort,
                    "<DevReqExtGetApplicationInfo>" + Version + "<DeviceInformation><DeviceID>dev-1</DeviceID></DeviceInformation>" +
                    "<User><Name>alice</Name><GUID>g-1</GUID></User></DevReqExtGetApplicationInfo>");
                Assert.Equal("alice", user);
                Assert.Contains("DevResExtGetApplicationInfo", answer);
                Assert.Contains("<ResultInfo>1</ResultInfo>", answer);

                answer = device.Printer.SendToApplication(device.ListenPort,
                    "<DevReqExtNotifyGetApplicationInfo>" + Version + "<DeviceInformation><DeviceID>dev-1</DeviceID></DeviceInformation>" +
                    "<Session><ID>s-1</ID></Session><GetStateInfo>1</GetStateInfo></DevReqExtNotifyGetApplicationInfo>");
                Assert.Contains("<ResultInfo>1</ResultInfo>", answer);
                Assert.Contains("<ID>u-1</ID>", answer);

                device.Printer.SendToApplication(device.ListenPort,
                    "<DevRptExtNotifyCompleteSetApplicationInfo>" + Version + "<DeviceInformation><DeviceID>dev-1</DeviceID></DeviceInformation>" +
                    "<GetStateInfo>1</GetStateInfo></DevRptExtNotifyCompleteSetApplicationInfo>");
                Assert.True(stored);

                // No handler attached: the server answers with the NACK the code gives (error code 130).
                answer = device.Printer.SendToApplication(device.ListenPort,
                    "<DevReqExtNotifySetApplicationInfo>" + Version + "<DeviceInformation><DeviceID>dev-1</DeviceID></DeviceInformation>" +
                    "<SetOperationRequest><Value>2</Value></SetOperationRequest></DevReqExtNotifySetApplicationInfo>");
                Assert.Contains("<ResultInfo>2</ResultInfo>", answer);
                // 130 is the error code the server answers with when no handler is attached.
                Assert.Contains("<Code>130</Code>", answer);
            }
        }
    }
}
