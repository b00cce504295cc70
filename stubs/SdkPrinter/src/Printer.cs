// Stand-in for an office printer that the device SDK (DRADEVIO.OpenAPISDK) talks to. It speaks the envelope of the
// SDK's message layer (CommonLibrary.MessageSender, ReceiveMessageLibrary): SOAP 1.1 over HTTP on 127.0.0.1.
// - Application requests (AppReqExt*) POSTed to it are recorded and answered with the message a test gave for that
//   name (Answer), with a SOAP Fault (AnswerFault), or not at all within the client's timeout (Silence).
// - SendToApplication posts a device request or report (DevReqExt*, DevRptExt*) to the program's listening port and
//   returns the message the program answered with.
// - A GET is answered with the device's description: its OpenAPI port (this listener's) without SSL.
// - StartRawPort opens a raw print port (the port print data is streamed to); each connection's bytes are one job.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Xml;

namespace SdkPrinter
{
    public class Printer : IDisposable
    {
        private const string SoapNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

        private readonly HttpListener _listener = new HttpListener();
        private readonly ConcurrentDictionary<string, string> _answers = new ConcurrentDictionary<string, string>();
        private readonly ConcurrentDictionary<string, string> _faults = new ConcurrentDictionary<string, string>();
        private readonly ConcurrentDictionary<string, bool> _silent = new ConcurrentDictionary<string, bool>();
        private readonly List<ReceivedRequest> _received = new List<ReceivedRequest>();
        private readonly List<byte[]> _rawJobs = new List<byte[]>();
        private Thread _thread;
        private TcpListener _rawListener;

        public Printer(string address, int port, string applicationAddress)
        {
            Address = new Uri($"http://{address}:{port}/");
            ApplicationAddress = applicationAddress;
            _listener.Prefixes.Add(Address.ToString());
        }

        public Uri Address { get; }

        public string ApplicationAddress { get; }

        /// <summary>The application requests received so far, in order.</summary>
        public IReadOnlyList<ReceivedRequest> Received
        {
            get { lock (_received) return _received.ToArray(); }
        }

        /// <summary>Answers the application request of this name with the given message element (e.g. AppResExt...).</summary>
        public void Answer(string messageName, string message) => _answers[messageName] = message;

        /// <summary>Answers the application request of this name with a SOAP Fault.</summary>
        public void AnswerFault(string messageName, string faultCode, string faultString) =>
            _faults[messageName] = Fault(messageName, faultCode, faultString);

        // A device fault names the request and the error in its detail.
        private static string Fault(string messageName, string faultCode, string faultString) =>
            $"<s:Fault xmlns:s=\"{SoapNamespace}\"><faultcode>s:{faultCode}</faultcode><faultstring>{Escape(faultString)}</faultstring>" +
            $"<detail><Result><ResultInfo>2</ResultInfo><FaultRequest>{Escape(messageName)}</FaultRequest><ErrorDetails>{Escape(faultCode)}</ErrorDetails>" +
            $"<ErrorDescription>{Escape(faultString)}</ErrorDescription></Result></detail></s:Fault>";

        /// <summary>Leaves the application request of this name without an answer until the printer stops.</summary>
        public void Silence(string messageName) => _silent[messageName] = true;

        public void Start()
        {
            _listener.Start();
            _thread = new Thread(Listen) { IsBackground = true, Name = "SdkPrinter:" + Address.Port };
            _thread.Start();
        }

        /// <summary>The print jobs received on the raw print port so far, in order.</summary>
        public IReadOnlyList<byte[]> RawJobs
        {
            get { lock (_rawJobs) return _rawJobs.ToArray(); }
        }

        /// <summary>Opens the raw print port on the printer's address: every connection's bytes, read to their end, are one job.</summary>
        public void StartRawPort(int port)
        {
            _rawListener = new TcpListener(IPAddress.Parse(Address.Host), port);
            _rawListener.Start();
            new Thread(ListenRaw) { IsBackground = true, Name = "SdkPrinter raw:" + port }.Start();
        }

        private void ListenRaw()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _rawListener.AcceptTcpClient();
                }
                catch (Exception ex) when (ex is SocketException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ =>
                {
                    using (client)
                    using (var job = new MemoryStream())
                    {
                        client.GetStream().CopyTo(job);
                        lock (_rawJobs)
                            _rawJobs.Add(job.ToArray());
                    }
                });
            }
        }

        /// <summary>
        /// Sends a device request or report to the program's port and returns the element the program answered with
        /// (null for an empty answer, the Fault element for a fault).
        /// </summary>
        public string SendToApplication(int port, string message)
        {
            var request = (HttpWebRequest)WebRequest.Create($"http://{ApplicationAddress}:{port}/");
            request.Method = "POST";
            request.ContentType = "text/xml; charset=utf-8";
            request.Proxy = null;
            request.Timeout = 30000;
            request.Headers["SOAPAction"] = "\"" + MessageName(message) + "\"";
            var body = new UTF8Encoding(false).GetBytes(Envelope(message));
            using (var stream = request.GetRequestStream())
                stream.Write(body, 0, body.Length);
            string answer;
            try
            {
                using (var response = (HttpWebResponse)request.GetResponse())
                    answer = Read(response.GetResponseStream());
            }
            catch (WebException ex) when (ex.Response != null)
            {
                using (ex.Response)
                    answer = Read(ex.Response.GetResponseStream());
            }
            return BodyElement(answer);
        }

        private void Listen()
        {
            while (_listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception ex) when (ex is HttpListenerException || ex is ObjectDisposedException || ex is InvalidOperationException)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            if (context.Request.HttpMethod == "GET")
            {
                var description = Encoding.UTF8.GetBytes($"<root><Configuration><OpenApiConfiguration><PortNo>{Address.Port}</PortNo><Ssl>false</Ssl></OpenApiConfiguration></Configuration></root>");
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.OutputStream.Write(description, 0, description.Length);
                context.Response.Close();
                return;
            }
            string message = BodyElement(Read(context.Request.InputStream));
            string name = MessageName(message);
            lock (_received)
                _received.Add(new ReceivedRequest(name, message, context.Request.Headers["SOAPAction"], context.Request.Headers["Authorization"]));

            if (_silent.ContainsKey(name))
                return; // the client gives up after its own timeout; the listener closes the connection when it stops
            int status = 200;
            string answer;
            if (_faults.TryGetValue(name, out var fault))
            {
                status = 500;
                answer = fault;
            }
            else if (!_answers.TryGetValue(name, out answer))
            {
                status = 500;
                answer = Fault(name, "Client", "No answer for " + name);
            }
            try
            {
                var bytes = new UTF8Encoding(false).GetBytes(Envelope(answer));
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (HttpListenerException)
            {
            }
        }

        private static string Envelope(string message) =>
            $"<?xml version=\"1.0\" encoding=\"utf-8\"?><s:Envelope xmlns:s=\"{SoapNamespace}\"><s:Body>{message}</s:Body></s:Envelope>";

        private static string BodyElement(string envelope)
        {
            if (string.IsNullOrEmpty(envelope))
                return null;
            var document = new XmlDocument();
            document.LoadXml(envelope);
            var body = document.DocumentElement.LocalName == "Envelope"
                ? document.DocumentElement.SelectSingleNode("*[local-name()='Body']")
                : document;
            foreach (XmlNode node in body.ChildNodes)
                if (node is XmlElement element)
                    return element.OuterXml;
            return null;
        }

        private static string MessageName(string message)
        {
            if (message == null)
                return null;
            var document = new XmlDocument();
            document.LoadXml(message);
            return document.DocumentElement.LocalName;
        }

        private static string Read(Stream stream)
        {
            using (var reader = new StreamReader(stream, Encoding.UTF8))
                return reader.ReadToEnd();
        }

        private static string Escape(string text) => System.Security.SecurityElement.Escape(text);

        public void Dispose()
        {
            _rawListener?.Stop();
            if (_listener.IsListening)
                _listener.Stop();
            _listener.Close();
        }
    }

    /// <summary>An application request the printer received.</summary>
    public class ReceivedRequest
    {
        public ReceivedRequest(string name, string message, string soapAction, string authorization)
        {
            Name = name;
            Message = message;
            SoapAction = soapAction;
            Authorization = authorization;
        }

        public string Name { get; }
        public string Message { get; }
        public string SoapAction { get; }
        public string Authorization { get; }
    }
}
