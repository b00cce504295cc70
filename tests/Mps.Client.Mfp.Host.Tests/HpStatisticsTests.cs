/*
 * Checks that a job-end notification, posted by a simulated printer to the statistics service
 * address, becomes a copy transaction at the print-data service for the user signed in at the
 * device. Each test first saves a session that holds a card-issued access token. It then
 * serializes a server context id naming the asset, the customer and the printer's admin password,
 * and sends it with the job accounting XML. Finally it polls the queue of requests the print-data
 * service received. Every test instance gets its own printer and host, and Dispose releases both.
 */
using System;
using System.Linq;
using System.Threading;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext;
using Evritro.Mfp.Services.Lib.Hp.ServerContext;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using HpPrinter;
using Stubs.PrintDataService;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// The HP statistics service, from the program's start: the HP printer stand-in posts the end of a
    /// job of the signed-in user, which ends as a transaction at the print-data stand-in.
    /// </summary>
    public class HpStatisticsTests : IDisposable
    {
        /// <summary>
        /// The printer listens on a free port, so test instances don't share one. Start returns the
        /// Printer that this field keeps.
        /// </summary>
        private readonly Printer _printer = new Printer().Start(TestHost.FreePort());
        private readonly SignInHost _host = new SignInHost();

        /// <summary>
        /// Reports one set of two letter sheets printed duplex, with a full-colour front and a
        /// monochrome back. The first test therefore expects four pages, two of them colour, on two
        /// sheets. The user name in the record is a generic one, yet the test expects the caller to
        /// be the card user, whose identity comes from the session token. The second test swaps
        /// only the application name to get a job the service must ignore.
        /// </summary>
        internal const string CopyJob =
            "<jasi:JobAccountingData xmlns:jasi=\"http://www.hp.com/schemas/imaging/OXPd/service/jobaccounting/2009/01/13\" xmlns:dd=\"http://www.hp.com/schemas/imaging/con/dictionaries/1.0/\" xmlns:sup=\"http://www.hp.com/schemas/imaging/con/supplies/2010/01/25\" xmlns:ct=\"http://www.hp.com/schemas/imaging/con/counter/2007/12/18\">" +
            "<jasi:UserInfo><dd:FullyQualifiedUserName>guest</dd:FullyQualifiedUserName></jasi:UserInfo>" +
            "<jasi:JobInfo><dd:ApplicationName>CopyApp</dd:ApplicationName><dd:DeviceJobName>Copy</dd:DeviceJobName>" +
            "<dd:JobStartedTimestamp>2026-12-13T10:00:00Z</dd:JobStartedTimestamp><dd:JobDoneTimestamp>2026-12-13T10:00:05Z</dd:JobDoneTimestamp>" +
            "<jasi:JobCategory>Print</jasi:JobCategory><jasi:DataSource>InternalStorage</jasi:DataSource><jasi:Destinations><jasi:Destination>PrintEngine</jasi:Destination></jasi:Destinations><jasi:JobDoneStatus>Succeeded</jasi:JobDoneStatus></jasi:JobInfo>" +
            "<jasi:PrintInfo><jasi:PrintSettings><dd:EconoMode>false</dd:EconoMode></jasi:PrintSettings><jasi:PrintedSheetInfo><jasi:PrintedSheetSets><jasi:PrintedSheetSet><jasi:Count>2</jasi:Count>" +
            "<dd:MediaSizeID>na_letter_8.5x11in</dd:MediaSizeID><dd:MediaTypeID>bond</dd:MediaTypeID><dd:MediaInputID>Tray1</dd:MediaInputID>" +
            "<dd:MediaOutputID>Accessory</dd:MediaOutputID><jasi:ViewMediaOutputID>Accessory</jasi:ViewMediaOutputID><dd:Plex>Duplex</dd:Plex>" +
            "<jasi:FrontImpressionClassification>FullColor</jasi:FrontImpressionClassification><jasi:BackImpressionClassification>Monochrome</jasi:BackImpressionClassification>" +
            "</jasi:PrintedSheetSet></jasi:PrintedSheetSets><jasi:OtherPrintedSheets>0</jasi:OtherPrintedSheets></jasi:PrintedSheetInfo></jasi:PrintInfo>" +
            "</jasi:JobAccountingData>";

        public void Dispose()
        {
            _host.Dispose();
            _printer.Dispose();
        }

        /// <summary>
        /// Reads the address from the program's own environment, so the printer posts to whatever
        /// endpoint the host was configured with.
        /// </summary>
        private string StatisticsAddress => _host.Resolve<IStatisticsEnvironment>().StatisticsServiceAddress;

        /// <summary>
        /// Ada has signed in at the device with her card; returns the device's server context id.
        /// </summary>
        private string SignedInDevice()
        {
            var sessions = _host.Resolve<ISessionService>();
            // The session is keyed by customer and asset; the asset is the one the server context
            // id names below.
            var session = sessions.CreateSession(_host.CustomerId, _host.AssetId);
            // The card's access token is stored on the session before it is saved, which lets the
            // service attribute the job to the card user. GetAwaiter().GetResult() blocks and
            // rethrows the original exception rather than an AggregateException.
            session.User.AccessToken = _host.Resolve<ISppAuthenticationService>()
                .GetAccessTokenForCardAsync(_host.Ada.CardId, _host.CustomerId, _host.AssetId).GetAwaiter().GetResult();
            sessions.SaveSessionAsync(session).GetAwaiter().GetResult();
            return _host.Resolve<IServerContextIdSerializer>().Serialize(new ServerContextId
            {
                AssetId = _host.AssetId, CustomerId = _host.CustomerId, UiType = "WJ27", DeviceAddress = "127.0.0.1", DevicePassword = _printer.AdminPassword
            });
        }

        /// <summary>
        /// Dequeues rather than peeks, so each call consumes one received request. It tries seconds
        /// × 10 times at 100 ms; for example, 20 gives 200 tries, about 20 s. It returns null when
        /// nothing arrives.
        /// </summary>
        private PrintDataServiceStandIn.Received NextTransaction(int seconds)
        {
            for (var i = 0; i < seconds * 10; i++)
            {
                if (_host.PrintData.Posted.TryDequeue(out var received))
                    return received;
                Thread.Sleep(100);
            }
            return null;
        }

        [Fact]
        public void Statistics_EndOfACopyJob_IsPostedAsACopyTransactionOfTheSignedInUser()
        {
            // SignedInDevice runs as an argument, so the session exists before the printer posts.
            _printer.PostEndJobNotification(StatisticsAddress, "job-1", SignedInDevice(), CopyJob);

            var transaction = NextTransaction(20);
            Assert.NotNull(transaction);
            // Only the path's ending is checked, so any prefix before transactions/copy passes.
            Assert.EndsWith("transactions/copy", transaction.Path);
            Assert.Equal(_host.Ada.Subject, transaction.Caller);
            Assert.Equal(_host.AssetId.ToString(), (string)transaction.Body["assetId"]);
            Assert.Equal(4, (int)transaction.Body["counts"]["pages"]);
            Assert.Equal(2, (int)transaction.Body["counts"]["pagesColor"]);
            Assert.Equal(2, (int)transaction.Body["counts"]["sheets"]);
            Assert.True((bool)transaction.Body["duplex"]);
        }

        [Fact]
        public void Statistics_JobOfAnUnknownApplication_IsNotPosted()
        {
            var serverContextId = SignedInDevice();
            // The unknown-application job is posted first and the known one second, under the same
            // signed-in device.
            _printer.PostEndJobNotification(StatisticsAddress, "job-1", serverContextId, CopyJob.Replace(">CopyApp<", ">SomeOtherApp<"));
            _printer.PostEndJobNotification(StatisticsAddress, "job-2", serverContextId, CopyJob);

            // Waiting for the known job's transaction gives the service time to handle both posts.
            // With ?. a timeout makes the assertion fail instead of throwing a null reference.
            Assert.EndsWith("transactions/copy", NextTransaction(20)?.Path);
            // A further 3-second wait that finds nothing shows the SomeOtherApp job produced no
            // transaction.
            Assert.Null(NextTransaction(3));
        }
    }
}
