using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using Autofac;
using ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces;
using Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext;
using Evritro.Mfp.Services.Lib.Hp.ServerContext;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using HpPrinter;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// The HP statistics service, from the program's start: the HP printer stand-in posts the end of a
    /// job, which ends as a transaction at the print-data service.
    /// </summary>
    public class HpStatisticsTests : IDisposable
    {
        private readonly Printer _printer = new Printer().Start(TestHost.FreePort());
        private readonly HttpListener _printDataService = new HttpListener();
        private readonly BlockingCollection<string> _transactions = new BlockingCollection<string>();
        private readonly IContainer _container;
        private readonly ServiceRunner _runner;
        private readonly Guid _assetId = Guid.NewGuid(), _customerId = Guid.NewGuid();

        public HpStatisticsTests()
        {
            var settings = TestHost.Settings();
            settings["PrintDataServiceAddress"] = $"http://127.0.0.1:{TestHost.FreePort()}/";
            // Records the transactions posted to the print-data service.
            _printDataService.Prefixes.Add(settings["PrintDataServiceAddress"]);
            _printDataService.Start();
            _printDataService.BeginGetContext(OnTransaction, null);
            _container = Composition.BuildContainer(settings);
            _runner = new ServiceRunner(_container);
            _runner.Start();
        }

        private void OnTransaction(IAsyncResult result)
        {
            try
            {
                var context = _printDataService.EndGetContext(result);
                using (var reader = new StreamReader(context.Request.InputStream))
                    _transactions.Add(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + context.Request.Headers["Authorization"] + " " + reader.ReadToEnd());
                context.Response.ContentType = "application/json";
                var body = System.Text.Encoding.UTF8.GetBytes("{}");
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
                _printDataService.BeginGetContext(OnTransaction, null);
            }
            catch (Exception)
            {
            }
        }

        public void Dispose()
        {
            _runner.Dispose();
            _printDataService.Close();
            _printer.Dispose();
        }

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

        /// <summary>
        /// The device's session holds a signed-in user; returns the device's server context id.
        /// </summary>
        private string SignedInDevice()
        {
            var sessions = _container.Resolve<ISessionService>();
            var session = sessions.CreateSession(_customerId, _assetId);
            session.User.AccessToken = new Evritro.Rest.AccessToken { AccessToken = "user-token" };
            sessions.SaveSessionAsync(session).GetAwaiter().GetResult();
            return _container.Resolve<IServerContextIdSerializer>().Serialize(new ServerContextId
            {
                AssetId = _assetId, CustomerId = _customerId, UiType = "WJ27", DeviceAddress = "127.0.0.1", DevicePassword = _printer.AdminPassword
            });
        }

        [Fact]
        public void Statistics_EndOfACopyJob_IsPostedAsACopyTransactionOfTheSignedInUser()
        {
            var serverContextId = SignedInDevice();
            _printer.PostEndJobNotification(_container.Resolve<IStatisticsEnvironment>().StatisticsServiceAddress, "job-1", serverContextId, CopyJob);

            Assert.True(_transactions.TryTake(out var transaction, TimeSpan.FromSeconds(20)), "no transaction reached the print-data service");
            Assert.StartsWith("POST /api/transactions/copy Bearer user-token ", transaction);
            var copy = JObject.Parse(transaction.Substring(transaction.IndexOf('{')));
            Assert.Equal(_assetId.ToString(), (string)copy["assetId"]);
            Assert.Equal(4, (int)copy["counts"]["pages"]);
            Assert.Equal(2, (int)copy["counts"]["pagesColor"]);
            Assert.Equal(2, (int)copy["counts"]["sheets"]);
            Assert.True((bool)copy["duplex"]);
        }

        [Fact]
        public void Statistics_JobOfAnUnknownApplication_IsNotPosted()
        {
            var serverContextId = SignedInDevice();
            var address = _container.Resolve<IStatisticsEnvironment>().StatisticsServiceAddress;

            _printer.PostEndJobNotification(address, "job-1", serverContextId, CopyJob.Replace(">CopyApp<", ">SomeOtherApp<"));
            _printer.PostEndJobNotification(address, "job-2", serverContextId, CopyJob);

            Assert.True(_transactions.TryTake(out var transaction, TimeSpan.FromSeconds(20)), "no transaction reached the print-data service");
            Assert.StartsWith("POST /api/transactions/copy ", transaction);
            Assert.False(_transactions.TryTake(out _, TimeSpan.FromSeconds(3)), "the unknown application's job was posted");
        }
    }
}
