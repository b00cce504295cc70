/*
 * Checks the Workpath job-tracking endpoint. Each test posts one JSON job record that holds a
 * card-issued access token and comes with asset and customer headers. It then takes the
 * transactions the print-data service received and compares a tuple summary of them. Every test
 * sends the same print and scan sheet sets; only the application name changes, and that name
 * decides whether the result is a copy, a scan, a fax or no transaction.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using Evritro.MpsClientMfpClientAuthCommon.Interface;
using Stubs.PrintDataService;
using Xunit;

namespace Mps.Client.Mfp.Host.Tests
{
    /// <summary>
    /// Workpath job tracking, from the program's start: the device's Workpath app posts the end of a job of the
    /// signed-in user to hpworkpath/tracking/jobData, which ends as a transaction at the print-data stand-in.
    /// </summary>
    public class HpWorkpathJobTrackingTests : IDisposable
    {
        /// <summary>
        /// A new host per test instance, released by Dispose.
        /// </summary>
        private readonly SignInHost _host = new SignInHost();

        public void Dispose() => _host.Dispose();

        /// <summary>
        /// Posts a job of Ada's with two duplex A4 sheets printed (colour front, mono back) and one mono letter
        /// sheet, and one duplex and two simplex A4 sheets scanned; returns the transactions the job became.
        /// </summary>
        private PrintDataServiceStandIn.Received[] PostJob(string applicationName)
        {
            // The token comes straight from the authentication service; no session is saved, since
            // the record carries the token itself. .Result blocks until it arrives.
            var token = _host.Resolve<ISppAuthenticationService>().GetAccessTokenForCardAsync(_host.Ada.CardId, _host.CustomerId, _host.AssetId).Result;
            // The application name is concatenated in without escaping, so it must contain no
            // quote or backslash. Totals are 3 printed and 3 scanned sheets.
            var job = "{\"accessToken\":\"" + token.AccessToken + "\",\"jobStatisticsData\":{\"jobId\":\"job-1\",\"jobInfo\":{\"applicationName\":\"" + applicationName + "\"}," +
                "\"printInfo\":{\"totalSheets\":3,\"printedSheetInfo\":{\"printedSheetSets\":[" +
                "{\"count\":2,\"mediaSizeId\":\"ISO_A4_210x297mm\",\"plex\":\"Duplex\",\"frontImpressionClassification\":\"Color\",\"backImpressionClassification\":\"Monochrome\"}," +
                "{\"count\":1,\"mediaSizeId\":\"ANSI_A_8point5x11in\",\"plex\":\"Simplex\",\"frontImpressionClassification\":\"Monochrome\"}]}}," +
                "\"scanInfo\":{\"totalSheets\":3,\"scannedSheetInfo\":{\"scannedSheetSets\":[" +
                "{\"count\":1,\"mediaSizeId\":\"ISO_A4_210x297mm\",\"plex\":\"Duplex\"},{\"count\":2,\"mediaSizeId\":\"ISO_A4_210x297mm\",\"plex\":\"Simplex\"}]}}}}";
            var request = new HttpRequestMessage(HttpMethod.Post, _host.BaseUrl + "hpworkpath/tracking/jobData") { Content = new StringContent(job, Encoding.UTF8, "application/json") };
            // These headers name the asset and customer, which the assertions below expect on each
            // transaction.
            request.Headers.Add("X-Evritro-AssetId", _host.AssetId.ToString());
            request.Headers.Add("X-Evritro-CustomerId", _host.CustomerId.ToString());

            using (var client = new HttpClient())
                Assert.Equal(HttpStatusCode.OK, client.SendAsync(request).Result.StatusCode);
            // The path filter keeps only transaction posts and drops any other requests the
            // print-data service received.
            var transactions = _host.PrintData.Posted.Where(p => p.Path.StartsWith("api/transactions")).ToArray();
            // Each transaction must carry the card user's subject as caller and the request's
            // asset id.
            Assert.All(transactions, t => Assert.Equal((_host.Ada.Subject, _host.AssetId.ToString()), (t.Caller, (string)t.Body["assetId"])));
            return transactions;
        }

        /// <summary>
        /// Tuple order: path, pages, colour pages, sheets, duplex, paper size.
        /// </summary>
        private static (string, int, int, int, bool, string) Summary(PrintDataServiceStandIn.Received transaction) =>
            (transaction.Path, (int)transaction.Body["counts"]["pages"], (int)transaction.Body["counts"]["pagesColor"],
                (int)transaction.Body["counts"]["sheets"], (bool)transaction.Body["duplex"], (string)transaction.Body["paperSize"]);

        [Fact]
        public void CopyJob_CountsThePrintedSheets()
        {
            // Printed sets: 2 duplex A4 sheets give 4 sides, 2 of them colour fronts, and 1
            // simplex letter sheet gives 1 side. That makes 5 pages, 2 colour, 3 sheets, with
            // duplex true and paper size A4.
            Assert.Equal(("api/transactions/copy", 5, 2, 3, true, "ISO_A4_210x297mm"), Summary(Assert.Single(PostJob("CopyApp"))));
        }

        [Fact]
        public void ScanJob_CountsTheScannedSidesInMono()
        {
            // Scanned sets: 1 duplex sheet gives 2 sides and 2 simplex sheets give 2, so 4 pages
            // on 3 sheets. None are colour, duplex is true and paper size is A4.
            Assert.Equal(("api/transactions/scan", 4, 0, 3, true, "ISO_A4_210x297mm"), Summary(Assert.Single(PostJob("EmailApp"))));
        }

        [Fact]
        public void FaxJob_SendsEveryScannedSideAsASimplexPage()
        {
            // The same 4 scanned sides count as 4 simplex pages on 4 sheets, with duplex false and
            // an empty paper size.
            Assert.Equal(("api/transactions/fax", 4, 0, 4, false, ""), Summary(Assert.Single(PostJob("Analog Send Fax"))));
        }

        [Fact]
        public void JobOfAnUnknownApplication_IsNotPosted()
        {
            // The endpoint still answers OK, which PostJob asserts, yet no transaction is posted.
            Assert.Empty(PostJob("SomeOtherApp"));
        }
    }
}
