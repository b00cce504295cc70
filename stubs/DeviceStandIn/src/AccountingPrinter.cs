// Stand-in for an accounting printer on this machine: it asks the program's accounting service whether a
// copy job may run, and reports that its accounting log changed, as SOAP 1.2 requests.
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace DeviceStandIn
{
    public sealed class AccountingPrinter
    {
        private static readonly XNamespace Soap = "http://www.w3.org/2003/05/soap-envelope";
        private static readonly XNamespace Addressing = "http://schemas.xmlsoap.org/ws/2004/08/addressing";
        private static readonly XNamespace Service = "http://www.obrefen.com/webservices/JobLimitsDeviceClient/1";
        private const string ActionBase = "http://xml.namespaces.obrefen.com/enterprise/JobLimitsDeviceClient/1/";

        private readonly string _serviceAddress;

        public AccountingPrinter(string accountingServiceAddress)
        {
            _serviceAddress = accountingServiceAddress;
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
