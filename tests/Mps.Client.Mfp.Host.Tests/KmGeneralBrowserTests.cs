/*
 * Drives the program's KM general-browser server end to end: a Printer object takes the device's
 * part and sends connect, authenticate and job-status messages to the program's listening port,
 * while the test writes the files the device would put into a temporary WebDAV folder. The nested
 * Km fixture starts the printer and builds a SignInHost whose settings point at that printer and
 * folder. It then registers Grace, sets the printer's answers to device-info and authenticate-user
 * requests, and saves a device session; Dispose undoes all of this. Static helpers build the
 * message head, job-status reports and control files that the tests send or write.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Autofac;
using ElteLix.Mps.Client.Mfp.Km.Commons.Interface;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Mps.Client.Mfp.Km.OpenApiService.Interface;
using Mps.Client.Mfp.Service.Commons.Scan.Implementation;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.DTOs;
using Mps.Client.Mfp.Service.Commons.ScanToEmail.Enums;
using Mps.Client.Mfp.Service.Commons.StreamBasedScanWorkflow.Interfaces;
using SdkPrinter;
using Stubs.IdentityService;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// The KM OpenAPI service's general-browser server (034's scan workflow) from the program's start: the SDK's printer
    /// stand-in plays a KM device, and the test plays the WebDAV server that keeps the files the device puts.
    /// </summary>
    public class KmGeneralBrowserTests
    {
        /// <summary>
        /// Result block the printer answers with; across these tests ResultInfo 1 goes with an
        /// accepted request and 2 with a refused one.
        /// </summary>
        private const string Ok = "<Result><ResultInfo>1</ResultInfo></Result>";
        /// <summary>
        /// Head puts this into every device message; its application type and version are those of
        /// the Secure Print entry in the device-info answer the constructor sets up.
        /// </summary>
        private const string Version = "<FunctionVersion><ApplicationType>12</ApplicationType><Major>4</Major><Minor>6</Minor></FunctionVersion>";
        /// <summary>
        /// Sent as DeviceID in every head; the scan names used below begin with the same digits
        /// without the colons.
        /// </summary>
        private const string Mac = "00:11:22:33:44:55";

        /// <summary>The program with the sign-in stand-ins, a KM printer stand-in, a device session and Grace signed in at the panel.</summary>
        private sealed class Km : IDisposable
        {
            /// <summary>
            /// Owns the container, settings, identity service and print-data service that the
            /// properties below expose; it is disposed first in Dispose.
            /// </summary>
            private readonly SignInHost _host;

            /// <summary>
            /// Order matters here: the printer must run before the host, because the host's
            /// settings take its port. The host must exist before ScanFolder, which reads its
            /// settings, and before Sessions, which resolves from its container.
            /// </summary>
            public Km()
            {
                // The device manager keeps what it read of a device per address for the process (a static cache): this
                // printer is reached by name, so the other tests' printer at 127.0.0.1 is read afresh.
                Printer = new Printer("localhost", TestHost.FreePort(), "127.0.0.1");
                Printer.Start();
                // A fresh folder per fixture, so scan files never carry over between tests;
                // Dispose deletes it with all its contents.
                WebDav = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
                // The description URL's {0} is left for the program to fill; WebDavPath points the
                // program at the folder the test writes scans into.
                _host = new SignInHost(new NameValueCollection { ["KmRemoteDevicePort"] = Printer.Address.Port.ToString(),
                    ["KmDeviceDescriptionUrlFormat"] = "http://{0}:" + Printer.Address.Port + "/DeviceDescription.xml", ["WebDavPath"] = WebDav });
                _host.Identity.AddUser(Grace);
                // Created up front because PutScanAsync moves and writes files straight into it.
                Directory.CreateDirectory(ScanFolder);
                // Set before anything reads the device: one Authentication with Browser function
                // and two applications, numbered 7 and 9.
                Printer.Answer("AppReqExtGetDeviceInfo", "<AppResExtGetDeviceInfo>" + Ok + "<DeviceInfo><Functions>" +
                    "<Function><Name>Authentication with Browser</Name><Major>4</Major><Minor>1</Minor></Function></Functions>" +
                    "<Applications><Application><No>7</No><Name>MpsAuthentication</Name><FunctionVersion><ApplicationType>7</ApplicationType><Major>4</Major><Minor>1</Minor></FunctionVersion></Application>" +
                    "<Application><No>9</No><Name>Secure Print</Name><FunctionVersion><ApplicationType>12</ApplicationType><Major>4</Major><Minor>6</Minor></FunctionVersion></Application>" +
                    "</Applications></DeviceInfo></AppResExtGetDeviceInfo>");
                // A successful answer, so the Unlock in SignInAtThePanelAsync returns true.
                Printer.Answer("AppReqExtAuthenticateUser", "<AppResExtAuthenticateUser>" + Ok + "</AppResExtAuthenticateUser>");
                // Blocks on the task because a constructor cannot await; without this session the
                // tests' requests for AssetId have no session to find.
                Sessions.SaveSessionAsync(Sessions.CreateSession(CustomerId, AssetId)).GetAwaiter().GetResult();
            }

            /// <summary>
            /// Random.Next's upper bound is exclusive, so Subject is a six-digit number from 100000
            /// to 999998, new for each fixture.
            /// </summary>
            public IdentityUser Grace { get; } = new IdentityUser
            {
                Subject = new Random().Next(100000, 999999).ToString(), UserName = "grace", Password = "cobol", Email = "grace@example.org", Name = "Grace Hopper"
            };

            /// <summary>The id the device knows Grace by.</summary>
            public string UserId => (int.Parse(Grace.Subject) % 30000).ToString();

            public Guid CustomerId => _host.CustomerId;
            public Guid AssetId => _host.AssetId;
            public string WebDav { get; }
            /// <summary>
            /// The subfolder's name comes from the host's KmScannedFileDirectory setting, which the
            /// fixture does not override.
            /// </summary>
            public string ScanFolder => Path.Combine(WebDav, _host.Settings["KmScannedFileDirectory"]);
            public Printer Printer { get; }
            public IContainer Container => _host.Container;
            public Stubs.PrintDataService.PrintDataServiceStandIn PrintData => _host.PrintData;
            /// <summary>
            /// Resolved afresh from the container on each use.
            /// </summary>
            public ISessionService Sessions => Container.Resolve<ISessionService>();

            /// <summary>Grace signs in with her password and the panel is unlocked for her.</summary>
            public async Task SignInAtThePanelAsync()
            {
                // Username and password match the Grace registered with the identity service, so
                // authentication yields her token.
                var credentials = new SppCredentials { Username = "grace", Password = "cobol", FirstName = "Grace", LastName = "Hopper", EmailAddress = Grace.Email };
                var token = await Container.Resolve<ISppAuthenticationService>().AuthenticateUserCredentialsAsync(credentials, CustomerId, AssetId);
                // The factory gives a new device object; its address is set to the name the
                // printer listens on.
                var device = Container.Resolve<Func<IKmDevice>>()();
                device.IpAddress = "localhost";
                // The test fails here if the printer refuses the unlock.
                Assert.True(await Container.Resolve<IKmDeviceManager>().Unlock(device, token, credentials, await Sessions.GetSessionAsync(AssetId)));
            }

            /// <summary>A device request or report to the general-browser server; the program's answer.</summary>
            public string Send(string message) => Printer.SendToApplication(int.Parse(_host.Settings["KmGeneralBrowserListeningPort"]), message);

            /// <summary>
            /// What the device puts on the WebDAV server at a scan's end: the scanned file (kept encrypted under the customer's key,
            /// as the program's temporary files are), its control files and the end mark.
            /// </summary>
            public async Task PutScanAsync(string name, string control, string scan)
            {
                // The bytes go through the program's temporary-file storage, which returns the
                // path of the encrypted file. Moving it, instead of writing the scan directly,
                // gives the folder the form the program reads back.
                var encrypted = await Container.Resolve<ITemporaryFileStorageService>()
                    .SaveStreamAsync(new MemoryStream(Encoding.ASCII.GetBytes(scan)), "webdav", ".pdf", CustomerId, AssetId);
                File.Move(encrypted, Path.Combine(ScanFolder, name + ".pdf.enc"));
                // Each scan leaves four files: the .pdf.enc file, two control files (only the
                // second carries the control attributes) and the .end mark. The tests count these
                // four.
                File.WriteAllText(Path.Combine(ScanFolder, name + "_1.kmcf"), "<ControlFile />");
                File.WriteAllText(Path.Combine(ScanFolder, name + "_2.kmcf"), control);
                // The end mark is written last, after the scan and control files already exist.
                File.WriteAllText(Path.Combine(ScanFolder, name + ".end"), "");
            }

            /// <summary>
            /// The host is disposed first, then the printer, then the WebDAV folder is deleted
            /// recursively.
            /// </summary>
            public void Dispose()
            {
                _host.Dispose();
                Printer.Dispose();
                Directory.Delete(WebDav, true);
            }
        }

        /// <summary>
        /// The node is the asset id in the passing cases; the tests put another string there to get
        /// a refusal. The session id defaults to "s-1".
        /// </summary>
        private static string Head(string node, string session = "s-1") =>
            $"{Version}<ApplicationRegistration><No>1</No><Node>{node}</Node></ApplicationRegistration><DeviceInformation><DeviceID>{Mac}</DeviceID></DeviceInformation><Session><ID>{session}</ID></Session>";

        /// <summary>
        /// JobType is fixed at 2; status takes the values NOTIFY_CREATE, NOTIFY_END and
        /// NOTIFY_ERROR in these tests.
        /// </summary>
        private static string JobStatus(Guid assetId, string session, string jobId, string status) =>
            $"<DevRptExtJobStatus>{Head(assetId.ToString(), session)}<JobInformation><BasicInformation><JobID>{jobId}</JobID></BasicInformation>" +
            $"<Configuration><Status>{status}</Status></Configuration><JobType>2</JobType></JobInformation></DevRptExtJobStatus>";

        /// <summary>
        /// MailBody is escaped twice. An XML reader gives "Fish &amp;amp; chips", but the delivery
        /// test expects "Fish &amp; chips" in the upload, so one more unescaping happens on the
        /// way.
        /// </summary>
        private static string Control(string jobId, string userId) =>
            $"<ControlFile JobID=\"{jobId}\" ScanUserId=\"{userId}\" ScannedFileName=\"report.pdf\" DestinationType=\"SCAN_TO_EMAIL\" " +
            "FromAddress=\"scans@example.org\" ToAddress=\"team@example.org\" MailSubject=\"Report\" MailBody=\"Fish &amp;amp; chips\" />";

        [Fact]
        public async Task Scan_workflow_session_events_and_the_scanned_file_delivered_for_the_signed_in_user()
        {
            using (var km = new Km())
            {
                // Signing in first gives the session Grace's token, which delivery needs.
                await km.SignInAtThePanelAsync();

                // The SDK numbers the device's session; the device's session is kept with that number.
                var answer = km.Send($"<DevReqExtConnect>{Head(km.AssetId.ToString())}</DevReqExtConnect>");
                Assert.Contains("<ResultInfo>1</ResultInfo>", answer);
                // The session id the program returned is taken from the first capture group.
                var session = Regex.Match(answer, "<Session><ID>([^<]+)</ID>").Groups[1].Value;
                // Polls up to 50 times at 100 ms, about 5 seconds, so a session update that lands
                // after the answer is still seen; it stops as soon as the ids match.
                for (var i = 0; i < 50 && KmSession.Convert(await km.Sessions.GetSessionAsync(km.AssetId)).EngineSessionId != session; i++)
                    await Task.Delay(100);
                Assert.Equal(session, KmSession.Convert(await km.Sessions.GetSessionAsync(km.AssetId)).EngineSessionId);
                answer = km.Send($"<DevReqExtAuthenticate>{Head(km.AssetId.ToString(), session)}<User><ID>{km.UserId}</ID><Name>grace</Name></User></DevReqExtAuthenticate>");
                Assert.Contains("<ResultInfo>1</ResultInfo>", answer);
                Assert.Contains("<Name>TEST</Name>", answer);
                // The same authenticate request with a random node is refused.
                Assert.Contains("<ResultInfo>2</ResultInfo>", km.Send($"<DevReqExtAuthenticate>{Head(Guid.NewGuid().ToString(), session)}<User><ID>{km.UserId}</ID><Name>grace</Name></User></DevReqExtAuthenticate>"));
                Assert.Contains("<ResultInfo>1</ResultInfo>", km.Send($"<DevReqExtNotifyFunctionLimitation>{Head(km.AssetId.ToString(), session)}</DevReqExtNotifyFunctionLimitation>"));

                // The scan job is made on the panel; at its end the device has put the scan and its control files on the WebDAV server.
                km.Send(JobStatus(km.AssetId, session, "j-1", "NOTIFY_CREATE"));
                // Put after the create report and before the end report, so the files are there
                // when the end arrives.
                await km.PutScanAsync("001122334455_0001", Control("j-1", km.UserId), "%PDF-1.4 scanned page");
                km.Send(JobStatus(km.AssetId, session, "j-1", "NOTIFY_END"));

                // Single fails the test unless exactly one upload was posted.
                var upload = km.PrintData.Posted.Single();
                Assert.Equal("api/scanned-data", upload.Path);
                Assert.Contains("assetId=" + km.AssetId, upload.Query);
                Assert.Equal(km.Grace.Subject, upload.Caller);
                // The base64 body decodes to the plain text, so the encrypted file was decrypted
                // before the upload.
                Assert.Equal("%PDF-1.4 scanned page", Encoding.ASCII.GetString(Convert.FromBase64String((string)upload.Body["fileStreamList"][0])));
                Assert.Equal("report.pdf", (string)upload.Body["fileName"]);
                Assert.Equal("team@example.org", (string)upload.Body["emailData"]["toAddress"]);
                Assert.Equal("Fish & chips", (string)upload.Body["emailData"]["mailBody"]);
                // After delivery the scan folder is empty: scan, control files and end mark are
                // all removed.
                Assert.Empty(Directory.GetFiles(km.ScanFolder));
            }
        }

        [Fact]
        public async Task Session_of_an_unknown_device_is_refused_and_failed_scans_or_scans_of_no_signed_in_user_are_not_delivered()
        {
            using (var km = new Km())
            {
                // "printer-1" is no asset id, so the connect is refused.
                Assert.Contains("<ResultInfo>2</ResultInfo>", km.Send($"<DevReqExtConnect>{Head("printer-1")}</DevReqExtConnect>"));

                var answer = km.Send($"<DevReqExtConnect>{Head(km.AssetId.ToString())}</DevReqExtConnect>");
                var session = Regex.Match(answer, "<Session><ID>([^<]+)</ID>").Groups[1].Value;
                // No one signs in during this test, so the session holds no token.
                await km.PutScanAsync("001122334455_0002", Control("j-2", km.UserId), "%PDF-1.4 scanned page");
                // The device reports the scan failed: its files are left as they are.
                km.Send(JobStatus(km.AssetId, session, "j-2", "NOTIFY_ERROR"));
                // All four files of the scan are still there after the error report.
                Assert.Equal(4, Directory.GetFiles(km.ScanFolder).Length);
                // Grace has not signed in at the panel: her scan has no token to be delivered with.
                km.Send(JobStatus(km.AssetId, session, "j-2", "NOTIFY_END"));
                Assert.Empty(km.PrintData.Posted);
                // Only the control files and end mark are checked to be gone; the scan file is not
                // asserted either way.
                Assert.DoesNotContain(Directory.GetFiles(km.ScanFolder), f => f.EndsWith(".kmcf") || f.EndsWith(".end"));
            }
        }

        [Fact]
        public async Task End_of_a_job_whose_control_file_is_not_there_leaves_another_jobs_scan_alone()
        {
            using (var km = new Km())
            {
                await km.SignInAtThePanelAsync();
                var answer = km.Send($"<DevReqExtConnect>{Head(km.AssetId.ToString())}</DevReqExtConnect>");
                var session = Regex.Match(answer, "<Session><ID>([^<]+)</ID>").Groups[1].Value;
                await km.PutScanAsync("001122334455_0003", Control("j-3", km.UserId), "%PDF-1.4 scanned page");

                // The end report names j-4, while only j-3's files are in the folder.
                km.Send(JobStatus(km.AssetId, session, "j-4", "NOTIFY_END"));
                Assert.Empty(km.PrintData.Posted);
                // j-3's four files remain untouched.
                Assert.Equal(4, Directory.GetFiles(km.ScanFolder).Length);
            }
        }

        [Fact]
        public async Task Scan_started_on_the_printer_for_the_signed_in_user_and_a_refused_scan_gives_false()
        {
            using (var km = new Km())
            {
                await km.SignInAtThePanelAsync();
                var device = km.Container.Resolve<Func<IKmDevice>>()();
                device.IpAddress = "localhost";
                var scan = new ScanConfiguration
                {
                    ScanAttributes = new ScanAttributes { FileType = "JPEG", MediaSizeName = "Auto", MediaOrientation = "auto", ScanResolution = "Unknown", ScanColor = "Unknown", OriginalSide = "Unknown" },
                    DestinationType = DestinationType.SCAN_TO_EMAIL,
                    EmailAttributes = new EmailAttributes { fromAddress = "scans@example.org", toAddress = "team@example.org", subject = "Report", mailBody = "Hello" },
                    FileName = "report.jpg",
                };
                var manager = km.Container.Resolve<IKmDeviceManager>();
                // The answer must be set before StartScanning sends its start-job request.
                km.Printer.Answer("AppReqExtStartJob", "<AppResExtStartJob>" + Ok + "</AppResExtStartJob>");

                // The engine session id "s-1" is passed directly, not read from a connect answer.
                Assert.True(await manager.StartScanning(await km.Sessions.GetSessionAsync(km.AssetId), "s-1", scan, device, km.AssetId));
                // Last picks the most recent start-job request, in case several were received.
                var request = km.Printer.Received.Last(r => r.Name == "AppReqExtStartJob").Message;
                // The scan setting (a JPEG of the original's size, the scan size sorted) and the WebDAV server the device puts the scan on.
                Assert.Contains("<FileTypeSetting><Value>5</Value>", request);
                Assert.Contains("<ScanSizeSetting><Value>12</Value></ScanSizeSetting>", request);
                Assert.Contains("<Value>ToAddress</Value><Value>team@example.org</Value>", request);
                // Address, port and folder are not set by this fixture; the WebDAV user is the
                // customer id.
                Assert.Contains($"<Type>1</Type><WebDavConfiguration><Address>127.0.0.1</Address><PortNo>50008</PortNo><Folder>km-scans</Folder><User>{km.CustomerId}</User>", request);

                // The next start-job gets a fault. StartScanning must return false instead of
                // throwing, or the assertion below fails.
                km.Printer.AnswerFault("AppReqExtStartJob", "Client", "Scanner busy");
                Assert.False(await manager.StartScanning(await km.Sessions.GetSessionAsync(km.AssetId), "s-1", scan, device, km.AssetId));
            }
        }
    }
}
