/*
 * Wraps a serialized request in a SOAP envelope, posts it with HttpWebRequest, and turns the
 * device's answer into a status object plus a deserialized response. Send drives the call: it
 * serializes the request, Post handles transport and returns the first element inside the SOAP
 * Body, and Send then inspects that element. A Fault ends the call with a fault status and leaves
 * response as it was. Otherwise response is filled first, and the Result/ResultInfo text then
 * decides between an OK status and a NACK status. PlainXml and Children rebuild answer elements
 * without namespaces so the message classes can read them, and every property is read afresh on
 * each call.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.CommonLibrary
{
    /// <summary>
    /// Sends an application request (AppReqExt*) to a device and reads its answer. The request
    /// element is POSTed inside a SOAP 1.1 envelope to http(s)://address:port/ with the message
    /// name as SOAPAction; an OpenAPI login is sent as HTTP basic authentication. The answer is
    /// returned as a status in the shape of the message libraries' StatusInfo: TotalStatus "1" when
    /// the device accepted the request, otherwise "2" with one StatusErrorInfo holding the
    /// device's Result (NACK, StatusID "1") or its SOAP Fault (StatusID "2"). Failures of the connection itself are thrown as
    /// SDK exceptions.
    /// </summary>
    public class MessageSender
    {
        /// <summary>
        /// Post unwraps the root only when it is named Envelope in exactly this namespace; any
        /// other root is taken as the message itself.
        /// </summary>
        private const string SOAP_NS = "http://schemas.xmlsoap.org/soap/envelope/";
        /// <summary>
        /// TotalStatus values written into the statuses Send builds: 1 on success, 2 on a fault or
        /// a NACK.
        /// </summary>
        public const string STATUS_OK = "1";
        public const string STATUS_NG = "2";
        /// <summary>
        /// Send compares the ResultInfo text with this exactly, so " 1" or "01" counts as a NACK.
        /// </summary>
        public const string RESULT_OK = "1";
        // StatusErrorInfo.StatusID: the sequence libraries read "1" as a NACK and anything else as a fault.
        public const string STATUS_ID_NACK = "1";
        public const string STATUS_ID_FAULT = "2";

        /// <summary>
        /// Defaults are port 50001 and 5000 ms for both the connect and the read/write timeouts;
        /// Ssl starts false, so Address begins as plain http.
        /// </summary>
        public MessageSender(string ipAddress)
        {
            IPAddress = ipAddress;
            Port = 50001;
            Timeout = 5000;
        }

        public string IPAddress { get; private set; }
        public int Port { get; set; }
        public bool Ssl { get; set; }
        public string CertificateFile { get; set; }
        public int Timeout { get; set; }
        public string ProxyAddress { get; set; }
        public ICredentials ProxyCredentials { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public MFPLogInfo MFPLogInfo { get; set; }

        public Uri Address
        {
            get { return new UriBuilder(Ssl ? "https" : "http", IPAddress, Port, "/").Uri; }
        }

        /// <summary>
        /// Returns the built TStatus. response is assigned only when the answer is not a Fault, and
        /// it is filled even when the result is a NACK.
        /// </summary>
        public TStatus Send<TStatus, TRes>(string messageName, DataModelsBase request, ref TRes response)
            where TStatus : DataModelsBase, new()
            where TRes : DataModelsBase, new()
        {
            if (request == null)
            {
                throw new SDKLibraryArgumentNullException("request");
            }
            SDKTrace.Trace(string.Format("Send {0} to {1}", messageName, Address), MFPLogInfo);
            // Post throws SDK exceptions for transport errors and unreadable XML, so from here on
            // answer is a non-null element.
            XmlElement answer = Post(messageName, request.XmlSerialize());
            // Matched by local name only, so a Fault with any prefix or namespace is handled here.
            if (answer.LocalName == "Fault")
            {
                SDKTrace.Fatal(string.Format("{0}: fault {1}", messageName, answer.InnerText), MFPLogInfo);
                return Status<TStatus>(messageName, STATUS_ID_FAULT, "<Fault>" + Children(answer) + "</Fault>");
            }
            // Deserialized before the ResultInfo check so that the caller also sees the device's
            // Result details on a NACK.
            response = (TRes)new TRes().XmlDeserialize(PlainXml(answer));
            XmlElement result = answer["Result"];
            // An answer without Result, or with Result but no ResultInfo, falls through to the
            // success status.
            XmlElement resultInfo = result == null ? null : result["ResultInfo"];
            if (resultInfo != null && resultInfo.InnerText != RESULT_OK)
            {
                SDKTrace.Fatal(string.Format("{0}: NACK {1}", messageName, result.InnerText), MFPLogInfo);
                return Status<TStatus>(messageName, STATUS_ID_NACK, "<Result>" + Children(result) + "</Result>");
            }
            return (TStatus)new TStatus().XmlDeserialize("<StatusInfo><TotalStatus>" + STATUS_OK + "</TotalStatus></StatusInfo>");
        }

        private static TStatus Status<TStatus>(string processName, string statusId, string error) where TStatus : DataModelsBase, new()
        {
            // processName is escaped because it lands in element text; error is inserted as markup
            // that Children has already built with escaped leaves.
            return (TStatus)new TStatus().XmlDeserialize(string.Format(
                "<StatusInfo><TotalStatus>{0}</TotalStatus><ErrorInfoList><StatusErrorInfo><ProcessName>{2}</ProcessName><StatusID>{1}</StatusID>{3}</StatusErrorInfo></ErrorInfoList></StatusInfo>",
                STATUS_NG, statusId, System.Security.SecurityElement.Escape(processName), error));
        }

        /// <summary>
        /// The element as the message classes read it: element names without namespaces.
        /// </summary>
        public static string PlainXml(XmlElement element)
        {
            // Rebuilds the element from local names and text only; attributes, comments and
            // namespace prefixes are dropped.
            return string.Format("<{0}>{1}</{0}>", element.LocalName, Children(element));
        }

        private static string Children(XmlElement element)
        {
            StringBuilder sb = new StringBuilder();
            foreach (XmlNode node in element.ChildNodes)
            {
                XmlElement child = node as XmlElement;
                // Text nodes directly under an element are skipped here, and only element children
                // are copied.
                if (child == null)
                {
                    continue;
                }
                // An element with at least one child element recurses, and a leaf keeps only its
                // escaped InnerText: A&B becomes A&amp;B and reads back as A&B.
                sb.Append(child.SelectSingleNode("*") != null
                    ? PlainXml(child)
                    : string.Format("<{0}>{1}</{0}>", child.LocalName, System.Security.SecurityElement.Escape(child.InnerText)));
            }
            return sb.ToString();
        }

        private XmlElement Post(string messageName, string message)
        {
            // UTF8Encoding(false) writes no byte-order mark, so the body starts with the XML
            // declaration and ContentLength counts exactly these bytes.
            byte[] body = new UTF8Encoding(false).GetBytes(string.Format(
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><s:Envelope xmlns:s=\"{0}\"><s:Body>{1}</s:Body></s:Envelope>", SOAP_NS, message));
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(Address);
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            // The SOAPAction value is sent with surrounding quotes: messageName AppReqExtStartJob
            // gives "AppReqExtStartJob".
            request.Headers["SOAPAction"] = "\"" + messageName + "\"";
            request.Timeout = Timeout;
            request.ReadWriteTimeout = Timeout;
            request.ContentLength = body.Length;
            if (!string.IsNullOrEmpty(ProxyAddress))
            {
                request.Proxy = new WebProxy(ProxyAddress) { Credentials = ProxyCredentials };
            }
            else
            {
                // With no proxy address, the request bypasses any default proxy.
                request.Proxy = null;
            }
            if (!string.IsNullOrEmpty(UserName))
            {
                // The header holds the base64 of the UTF-8 text UserName:Password. UserName u with
                // Password p gives Basic dTpw, and a null Password sends "u:".
                request.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(UserName + ":" + Password));
            }
            // The client certificate is attached only for https, so CertificateFile is ignored
            // while Ssl is off.
            if (Ssl && !string.IsNullOrEmpty(CertificateFile))
            {
                request.ClientCertificates.Add(X509Certificate.CreateFromCertFile(CertificateFile));
            }

            string answer;
            try
            {
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                {
                    answer = Read(response);
                }
            }
            catch (WebException ex)
            {
                HttpWebResponse response = ex.Response as HttpWebResponse;
                // Only an HTTP 500 body is read as an answer, since a SOAP fault arrives with that
                // status. Any other failure is traced and converted by GetSDKLibraryException.
                if (response == null || response.StatusCode != HttpStatusCode.InternalServerError)
                {
                    SDKTrace.Fatal(string.Format("{0} to {1}: {2}", messageName, Address, ex.Message), MFPLogInfo);
                    throw SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                }
                // Disposes the error response once its body has been read.
                using (response)
                {
                    answer = Read(response);
                }
            }

            XmlDocument document = new XmlDocument();
            try
            {
                // An empty or non-XML body becomes an unknown-receive-data exception that carries
                // the parser's message.
                document.LoadXml(answer);
            }
            catch (XmlException ex)
            {
                throw new SDKLibraryUnknownReceiveDataException(messageName + ": " + ex.Message, ex);
            }
            XmlElement element = document.DocumentElement;
            if (element.LocalName == "Envelope" && element.NamespaceURI == SOAP_NS)
            {
                // Cleared so that an envelope whose Body holds no element falls through to the
                // no-message exception below.
                element = null;
                foreach (XmlNode node in document.DocumentElement.ChildNodes)
                {
                    // Takes the first element of each Body child. If there are several Body
                    // elements, the last one that holds an element wins.
                    if (node is XmlElement && node.LocalName == "Body")
                    {
                        foreach (XmlNode child in node.ChildNodes)
                        {
                            if (child is XmlElement)
                            {
                                element = (XmlElement)child;
                                break;
                            }
                        }
                    }
                }
            }
            if (element == null)
            {
                throw new SDKLibraryUnknownReceiveDataException(messageName + ": the answer holds no message", null);
            }
            return element;
        }

        private static string Read(HttpWebResponse response)
        {
            // The body is read as UTF-8, whatever charset the response declares.
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
