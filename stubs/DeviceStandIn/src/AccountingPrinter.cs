// Stand-in for an accounting printer on this machine: it asks the program's accounting service whether a
// copy job may run, reports that its accounting log changed, as SOAP 1.2 requests, and serves that log (JBA)
// over HTTPS with its own certificate (printer.pfx, self-signed for 127.0.0.1).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Security;
using System.Net.Sockets;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace DeviceStandIn
{
    public sealed class AccountingPrinter : IDisposable
    {
        private static readonly XNamespace Soap = "http://www.w3.org/2003/05/soap-envelope";
        private static readonly XNamespace Addressing = "http://schemas.xmlsoap.org/ws/2004/08/addressing";
        private static readonly XNamespace Service = "http://www.obrefen.com/webservices/JobLimitsDeviceClient/1";
        private const string ActionBase = "http://xml.namespaces.obrefen.com/enterprise/JobLimitsDeviceClient/1/";

        private readonly string _serviceAddress;

        private readonly TcpListener _jbaListener = new TcpListener(IPAddress.Loopback, 0);

        public AccountingPrinter(string accountingServiceAddress)
        {
            _serviceAddress = accountingServiceAddress;
            using (var pfx = typeof(AccountingPrinter).Assembly.GetManifestResourceStream("DeviceStandIn.printer.pfx"))
            using (var bytes = new MemoryStream())
            {
                pfx.CopyTo(bytes);
                Certificate = new X509Certificate2(bytes.ToArray(), "");
            }

            _jbaListener.Start();
            new Thread(ServeJba) { IsBackground = true }.Start();
        }

        public X509Certificate2 Certificate { get; }

        /// <summary>
        /// The port of the JBA interface (HTTPS, under /jba/).
        /// </summary>
        public int JbaPort => ((IPEndPoint)_jbaListener.LocalEndpoint).Port;

        /// <summary>
        /// The job records that the JBA log holds until it is purged.
        /// </summary>
        public List<XElement> JbaLog { get; } = new List<XElement>();

        /// <summary>
        /// Records a finished copy job charged to <paramref name="accountId"/> in the JBA log.
        /// </summary>
        public void RecordCopyJob(Guid accountId, string jobId, string paperSize, bool duplex, int pages, bool color)
        {
            // The copies value is fixed at 1, and all pages go into one PageEvent whose single
            // color flag covers every page. The record is added under the same lock that ServeJba
            // holds while it reads or purges the log.
            lock (JbaLog)
                JbaLog.Add(new XElement("JobEvent",
                    new XElement("acctID", accountId),
                    new XElement("CopyJobData", new XElement("jobId", jobId), new XElement("paperSize", paperSize),
                        new XElement("duplex", duplex ? "true" : "false"), new XElement("copies", 1)),
                    new XElement("PageEvents", new XElement("PageEvent",
                        new XElement("countType", "cntTypePrint"), new XElement("color", color ? "true" : "false"), new XElement("count", pages)))));
        }

        public void Dispose()
        {
            _jbaListener.Stop();
        }

        /// <summary>
        /// GET /jba/status gives the number of records, GET /jba/acct the log, DELETE /jba/acct purges it.
        /// </summary>
        private void ServeJba()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _jbaListener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }

                using (client)
                using (var ssl = new SslStream(client.GetStream()))
                {
                    try
                    {
                        ssl.AuthenticateAsServer(Certificate, false, System.Security.Authentication.SslProtocols.Tls12, false);
                        var reader = new StreamReader(ssl, Encoding.ASCII);
                        // Only the request line and headers are read. Any request body is left
                        // unread, and the connection is closed after one answer.
                        var request = reader.ReadLine()?.Split(' ') ?? new string[0];
                        while (!string.IsNullOrEmpty(reader.ReadLine()))
                        {
                        }

                        string body;
                        lock (JbaLog)
                        {
                            // DELETE is the only method told apart, so any other method on
                            // /jba/acct, POST included, is answered with the log.
                            if (request.Length > 1 && request[0] == "DELETE" && request[1] == "/jba/acct")
                            {
                                JbaLog.Clear();
                                body = "";
                            }
                            else if (request.Length > 1 && request[1] == "/jba/acct")
                                body = new XElement("JbaLog", JbaLog).ToString(SaveOptions.DisableFormatting);
                            else if (request.Length > 1 && request[1] == "/jba/status")
                                body = JbaLog.Count.ToString();
                            else
                                body = null;
                        }

                        var content = Encoding.UTF8.GetBytes(body ?? "");
                        var head = Encoding.ASCII.GetBytes($"HTTP/1.1 {(body == null ? "404 Not Found" : "200 OK")}\r\nContent-Type: text/xml; charset=utf-8\r\nContent-Length: {content.Length}\r\nConnection: close\r\n\r\n");
                        ssl.Write(head);
                        ssl.Write(content);
                    }
                    catch (IOException)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Asks approval for a copy job of the printer's account <paramref name="assetId"/>; returns the
        /// answer's proceed state ("Release" or "Reject") and its screen text.
        /// </summary>
        public async Task<(string ProceedState, string ScreenText)> RequestJobApprovalAsync(Guid assetId, string jobId, string paperSize,
            bool duplex, int impressions, int colorImpressions, params string[] finishing)
        {
            var payload = new XElement("JobApprovalRequestPayload",
                new XElement("JobIdentifier", new XElement("JobIdentifierString", jobId)),
                new XElement("AcctInfo", new XElement("AcctAttrName", "XRX_ACCTID"), new XElement("AcctAttrValue", assetId)),
                new XElement("CopyJobDetails",
                    new XElement("PaperSize", paperSize),
                    new XElement("Duplex", duplex ? "true" : "false"),
                    new XElement("Impressions", impressions),
                    new XElement("ColorImpressions", colorImpressions),
                    finishing.Select(f => new XElement("Finishing", f))));
            var reply = await SendAsync("JobApproval", new XElement(Service + "JobApprovalRequest",
                new XElement(Service + "JobLimitsDeviceClientSchema_JobApprovalRequestPayload", payload.ToString(SaveOptions.DisableFormatting))));

            var answer = XElement.Parse(reply.Descendants().First(e => e.Name.LocalName == "JobLimitsDeviceClientSchema_JobApprovalResponsePayload").Value);
            return ((string)answer.Element("ProceedState"), (string)answer.Element("InformationalScreenInfo")?.Element("InformationScreenBodyText"));
        }

        /// <summary>
        /// Tells the service that the printer's accounting log holds new records.
        /// </summary>
        public Task ReportAccountingLogChangeAsync()
        {
            return SendAsync("AccountingLogChange", new XElement(Service + "VoidRequest"));
        }

        private async Task<XDocument> SendAsync(string action, XElement body)
        {
            var envelope = new XElement(Soap + "Envelope",
                new XAttribute(XNamespace.Xmlns + "s", Soap), new XAttribute(XNamespace.Xmlns + "a", Addressing),
                new XElement(Soap + "Header",
                    new XElement(Addressing + "Action", new XAttribute(Soap + "mustUnderstand", "1"), ActionBase + action),
                    new XElement(Addressing + "MessageID", "urn:uuid:" + Guid.NewGuid()),
                    new XElement(Addressing + "ReplyTo", new XElement(Addressing + "Address", Addressing.NamespaceName + "/role/anonymous")),
                    new XElement(Addressing + "To", new XAttribute(Soap + "mustUnderstand", "1"), _serviceAddress)),
                new XElement(Soap + "Body", body));
            using (var client = new HttpClient())
            {
                var content = new StringContent(envelope.ToString(SaveOptions.DisableFormatting), Encoding.UTF8);
                content.Headers.ContentType = System.Net.Http.Headers.MediaTypeHeaderValue.Parse($"application/soap+xml; charset=utf-8; action=\"{ActionBase + action}\"");
                var response = await client.PostAsync(_serviceAddress, content);
                var text = await response.Content.ReadAsStringAsync();
                if (!response.IsSuccessStatusCode)
                    throw new HttpRequestException($"{(int)response.StatusCode} from the accounting service: {text}");
                return XDocument.Parse(text);
            }
        }
    }
}
