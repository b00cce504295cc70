/*
 * Runs one HttpListener per listen port, each with a background thread that hands every incoming
 * request to the thread pool. There the XML body is parsed, unwrapped from a SOAP envelope if it
 * has one, routed to a handler and answered. SetDevReqCallBack and DeleteDevReqCallBack only
 * control how long a listener lives: each port counts its registrations, and its listener closes
 * when the last one is removed. Routing goes through the shared ReceiveEventInfoList, which
 * callers fill separately, so an open listener with no matching route answers with a fault.
 * m_Listeners is read and changed only under a lock on itself.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS;
using FunctionVersion = DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// Receives the messages devices send to the application: an HTTP(S) listener per listen port.
    /// A device POSTs a SOAP 1.1 envelope (or the bare message element); the name of the element in
    /// the Body is the message name (DevReqExt*, DevRptExt*). The message is routed through
    /// ReceiveEventInfoList by sender address, port, function version and name. A request gets the
    /// handler's Response.Message back in the same form it came in; a report gets an empty reply.
    /// </summary>
    public class MainReceiveManager
    {
        /// <summary>
        /// The SOAP 1.1 envelope namespace. A root named Envelope is unwrapped only when it has
        /// exactly this URI, and replies declare it under the prefix "s".
        /// </summary>
        private const string SOAP_NS = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// One SetDevReqCallBack call. It is kept so that DeleteDevReqCallBack can find and remove
        /// it, and so that the port knows when nothing uses it any more.
        /// </summary>
        private class Registration
        {
            public string Address;
            public string MacAddress;
            /// <summary>
            /// Only MessageName of each entry is read, in SameNames, and only in array order.
            /// </summary>
            public MessageInfo[] Messages;
        }

        /// <summary>
        /// The state of one listen port: its listener, the setting it was opened with and the
        /// registrations that keep it open.
        /// </summary>
        private class PortListener
        {
            public HttpListener Listener;
            /// <summary>
            /// The setting of the first registration on this port. Later registrations on the same
            /// port reuse this listener even if their Ssl or other values differ.
            /// </summary>
            public ReceiveSetting Setting;
            public List<Registration> Registrations = new List<Registration>();
        }

        /// <summary>
        /// Keyed by port number. Every read and write happens under lock (m_Listeners), because
        /// registrations may come from any thread.
        /// </summary>
        private readonly Dictionary<int, PortListener> m_Listeners = new Dictionary<int, PortListener>();
        /// <summary>
        /// The routing table, read by Handle on thread-pool threads. It does its own locking.
        /// </summary>
        private readonly ReceiveEventInfoList m_ReceiveEventInfoList = new ReceiveEventInfoList();

        public ReceiveEventInfoList ReceiveEventInfoList
        {
            get { return m_ReceiveEventInfoList; }
        }

        /// <summary>
        /// May stay null, and then nothing is logged.
        /// </summary>
        public Logger Logger { get; set; }

        /// <summary>
        /// Opens the listener on the first registration for receiveSetting.Port and then records
        /// the registration. Later calls on that port only add to the list, and identical
        /// registrations may be added more than once.
        /// </summary>
        public void SetDevReqCallBack(string ipAddress, ReceiveSetting receiveSetting, MessageInfo[] messageInfos, string macAddress)
        {
            if (receiveSetting == null)
            {
                throw new ArgumentNullException("receiveSetting");
            }
            lock (m_Listeners)
            {
                PortListener port;
                if (!m_Listeners.TryGetValue(receiveSetting.Port, out port))
                {
                    port = new PortListener { Setting = receiveSetting, Listener = new HttpListener() };
                    port.Listener.Prefixes.Add(string.Format("{0}://+:{1}/", receiveSetting.Ssl ? "https" : "http", receiveSetting.Port));
                    // The listener is started before it is stored. If Start throws, no entry is
                    // left behind and the exception reaches the caller.
                    port.Listener.Start();
                    m_Listeners.Add(receiveSetting.Port, port);
                    // A background thread does not keep the process alive. It ends when the
                    // listener is closed.
                    Thread thread = new Thread(() => Listen(port)) { IsBackground = true, Name = "ReceiveMessage:" + receiveSetting.Port };
                    thread.Start();
                    Log(false, string.Format("Listening on port {0} (ssl {1})", receiveSetting.Port, receiveSetting.Ssl));
                }
                port.Registrations.Add(new Registration { Address = ipAddress, MacAddress = macAddress, Messages = messageInfos });
            }
        }

        /// <summary>
        /// Removes the first registration with the same address and the same message names in the
        /// same order; MAC address and message types are not compared. When the port has no
        /// registrations left, even if nothing matched, its listener is closed, which ends its
        /// Listen thread.
        /// </summary>
        public void DeleteDevReqCallBack(string ipAddress, ReceiveSetting receiveSetting, MessageInfo[] messageInfos)
        {
            if (receiveSetting == null)
            {
                return;
            }
            lock (m_Listeners)
            {
                PortListener port;
                if (!m_Listeners.TryGetValue(receiveSetting.Port, out port))
                {
                    return;
                }
                Registration found = port.Registrations.Find(r => string.Equals(r.Address, ipAddress) && SameNames(r.Messages, messageInfos));
                if (found != null)
                {
                    port.Registrations.Remove(found);
                }
                if (port.Registrations.Count == 0)
                {
                    m_Listeners.Remove(receiveSetting.Port);
                    port.Listener.Close();
                    Log(false, string.Format("Stopped listening on port {0}", receiveSetting.Port));
                }
            }
        }

        /// <summary>
        /// Equal when both are null, or when both have the same length and the same name at each
        /// index. For example, ["A","B"] and ["B","A"] are not equal.
        /// </summary>
        private static bool SameNames(MessageInfo[] a, MessageInfo[] b)
        {
            if (a == null || b == null)
            {
                return a == b;
            }
            if (a.Length != b.Length)
            {
                return false;
            }
            for (int i = 0; i < a.Length; i++)
            {
                if (!string.Equals(a[i].MessageName, b[i].MessageName))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Blocks on GetContext and queues each context to the thread pool, so a slow handler does
        /// not hold up the next request. Requests on one port may therefore be handled at the same
        /// time.
        /// </summary>
        private void Listen(PortListener port)
        {
            while (port.Listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    // Closing the listener in DeleteDevReqCallBack surfaces here as one of the
                    // three exceptions below, and each of them ends the loop.
                    context = port.Listener.GetContext();
                }
                catch (HttpListenerException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                catch (InvalidOperationException)
                {
                    return;
                }
                ThreadPool.QueueUserWorkItem(_ => Handle(port, context));
            }
        }

        /// <summary>
        /// Reads and parses the body, finds the route, calls the handler and replies. Every path,
        /// including the exception handlers, ends in a Reply call.
        /// </summary>
        private void Handle(PortListener port, HttpListenerContext context)
        {
            try
            {
                string body;
                // Decodes with the charset the request declares, or UTF-8 when it declares none.
                using (StreamReader reader = new StreamReader(context.Request.InputStream, context.Request.ContentEncoding ?? Encoding.UTF8))
                {
                    body = reader.ReadToEnd();
                }
                string address = context.Request.RemoteEndPoint.Address.ToString();
                XmlDocument document = new XmlDocument();
                // Malformed XML throws XmlException, which the catch below answers with 400.
                document.LoadXml(body);
                XmlElement message = document.DocumentElement;
                // A root that is not a SOAP envelope is taken to be the message itself.
                bool envelope = message.LocalName == "Envelope" && message.NamespaceURI == SOAP_NS;
                if (envelope)
                {
                    message = FirstBodyElement(message);
                }
                // Only an envelope can get here with null, when its Body holds no element, because
                // a parsed document always has a root.
                if (message == null)
                {
                    Reply(context, 400, null, false, "Client", "The envelope has no message");
                    return;
                }

                // Uses the port the request arrived on, and the element's local name, so a
                // namespace prefix on the message does not matter. With no FunctionVersion child
                // the version is null, which matches routes of any version.
                ReceiveEventInfo info = m_ReceiveEventInfoList.Find(address, ((IPEndPoint)context.Request.LocalEndPoint).Port, message.LocalName, ReadFunctionVersion(message));
                if (info == null)
                {
                    Log(true, string.Format("No receiver for {0} from {1}", message.LocalName, address));
                    Reply(context, 500, null, envelope, "Client", "No receiver for message " + message.LocalName);
                    return;
                }
                Log(false, string.Format("Received {0} from {1}", message.LocalName, address));

                // Event holds one of the two delegate types. The delegate type, not
                // MessageInfo.MessageType, decides whether the device gets the handler's answer.
                DevReqMessageEventHandler requestHandler = info.Event as DevReqMessageEventHandler;
                DevRptMessageEventHandler reportHandler = info.Event as DevRptMessageEventHandler;
                if (requestHandler != null)
                {
                    DevRequestEventArgs e = new DevRequestEventArgs { IPAddress = address };
                    // The handler runs synchronously on this pool thread. Anything it throws is
                    // answered with a 500 fault by the catch below.
                    e.Request.Message = MessageSender.PlainXml(message);
                    requestHandler(this, e);
                    // If the handler leaves Response.Message null, an empty body is sent, or an
                    // empty Body for an envelope.
                    Reply(context, 200, e.Response.Message, envelope, null, null);
                }
                else if (reportHandler != null)
                {
                    DevReportEventArgs e = new DevReportEventArgs { IPAddress = address };
                    e.Report.Message = MessageSender.PlainXml(message);
                    reportHandler(this, e);
                    Reply(context, 200, null, envelope, null, null);
                }
                else
                {
                    Reply(context, 500, null, envelope, "Server", "No handler for message " + message.LocalName);
                }
            }
            catch (XmlException ex)
            {
                // The faults from both catch blocks are wrapped in an envelope whatever form the
                // request came in.
                Log(true, ex.Message);
                Reply(context, 400, null, true, "Client", ex.Message);
            }
            catch (Exception ex)
            {
                Log(true, ex.ToString());
                Reply(context, 500, null, true, "Server", ex.Message);
            }
        }

        /// <summary>
        /// Returns the first element child of the first element whose local name is Body, in any
        /// namespace, that has one. Text and comment nodes are skipped, and null means none was
        /// found.
        /// </summary>
        private static XmlElement FirstBodyElement(XmlElement envelope)
        {
            foreach (XmlNode node in envelope.ChildNodes)
            {
                if (node is XmlElement && node.LocalName == "Body")
                {
                    foreach (XmlNode child in node.ChildNodes)
                    {
                        if (child is XmlElement)
                        {
                            return (XmlElement)child;
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Reads the message's FunctionVersion child, if any. A missing sub-element leaves its
        /// field null, which MatchesVersion treats as matching any value.
        /// </summary>
        private static FunctionVersion ReadFunctionVersion(XmlElement message)
        {
            foreach (XmlNode node in message.ChildNodes)
            {
                if (node is XmlElement && node.LocalName == "FunctionVersion")
                {
                    return new FunctionVersion
                    {
                        ApplicationType = ChildText(node, "ApplicationType"),
                        Major = ChildText(node, "Major"),
                        Minor = ChildText(node, "Minor"),
                        Special = ChildText(node, "Special")
                    };
                }
            }
            return null;
        }

        /// <summary>
        /// Gives the InnerText of the first direct child element with this local name, or null when
        /// there is none.
        /// </summary>
        private static string ChildText(XmlNode node, string name)
        {
            foreach (XmlNode child in node.ChildNodes)
            {
                if (child is XmlElement && child.LocalName == name)
                {
                    return child.InnerText;
                }
            }
            return null;
        }

        /// <summary>
        /// A fault replaces any message. faultString is XML-escaped, but faultCode goes in as it
        /// is, so it must be a plain name such as "Client" or "Server".
        /// </summary>
        private static void Reply(HttpListenerContext context, int status, string message, bool envelope, string faultCode, string faultString)
        {
            // If the client has gone away, the listener and dispose exceptions from sending are
            // caught and dropped, since there is no one left to answer.
            try
            {
                string body = message ?? string.Empty;
                if (faultCode != null)
                {
                    body = string.Format("<s:Fault><faultcode>s:{0}</faultcode><faultstring>{1}</faultstring></s:Fault>", faultCode, System.Security.SecurityElement.Escape(faultString));
                }
                if (envelope)
                {
                    body = string.Format("<s:Envelope xmlns:s=\"{0}\"><s:Body>{1}</s:Body></s:Envelope>", SOAP_NS, body);
                }
                // UTF-8 without a byte-order mark, to match the charset in ContentType. The length
                // is set before writing, so the body is sent with a fixed length.
                byte[] bytes = new UTF8Encoding(false).GetBytes(body);
                context.Response.StatusCode = status;
                context.Response.ContentType = "text/xml; charset=utf-8";
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
            catch (HttpListenerException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private void Log(bool fatal, string message)
        {
            // Logger is read once, so another thread setting it to null between the check and the
            // call cannot cause a null dereference.
            Logger logger = Logger;
            if (logger == null)
            {
                return;
            }
            if (fatal)
            {
                // Errors and unrouted messages go to Fatal and normal traffic to Trace, both under
                // the category "ReceiveMessageLibrary".
                logger.Fatal(message, "ReceiveMessageLibrary");
            }
            else
            {
                logger.Trace(message, "ReceiveMessageLibrary");
            }
        }
    }

    /// <summary>
    /// The process-wide receive manager shared by all message libraries.
    /// </summary>
    public static class MainReceiveManagerSingleton
    {
        /// <summary>
        /// Created once, when the class is first used. All callers share its listeners and its
        /// routing table.
        /// </summary>
        private static readonly MainReceiveManager s_Instance = new MainReceiveManager();

        public static MainReceiveManager GetInstance()
        {
            return s_Instance;
        }
    }
}
