/*
 * Routes device requests and reports for a set of declared messages to application handlers, and
 * sends the handlers' responses back to the device. Messages are declared with AddRequest or
 * AddReport before Subscribe can find them. Start registers the messages with the shared
 * MainReceiveManager and gives each one an event that runs OnRequest or OnReport. Those methods
 * read the incoming XML into a fresh event-argument object through reflection and call the
 * combined handlers. A request always gets a reply: either the serialized Response or a generated
 * error document. m_ReceiveSetting also serves as the started flag, which Stop clears.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS;
using FunctionVersion = DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion;

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// The device-request side of a message library's MainControlManager. Each message is declared
    /// with its event-argument class (public fields IPAddress and Request/Response for a request,
    /// IPAddress and Report for a report); received XML is read into the Request/Report type, the
    /// subscribed handlers run, and for a request the Response they set is returned to the device.
    /// When no handler is subscribed, a handler throws or sets no Response, the device gets the
    /// error reply: Result.ResultInfo "2", ErrorInfo.Code "1" and the exception in Description.
    /// </summary>
    public class DevReqDispatcher
    {
        /// <summary>
        /// One declared message. Handlers is the multicast delegate built by Subscribe; it is null
        /// until a handler is added and again after the last one is removed.
        /// </summary>
        private class Entry
        {
            public string MessageName;
            public MessageInfo.enumMessageType MessageType;
            public Type ArgsType;
            public Delegate Handlers;
        }

        /// <summary>
        /// Passed as the sender argument to every handler call.
        /// </summary>
        private readonly object m_Sender;
        private readonly List<Entry> m_Entries = new List<Entry>();
        /// <summary>
        /// These three fields are set by Start and read by EventInfo and ErrorResponse.
        /// m_ReceiveSetting stays non-null only between Start and Stop.
        /// </summary>
        private string m_Address;
        private ReceiveSetting m_ReceiveSetting;
        private FunctionVersion m_FunctionVersion;

        public DevReqDispatcher(object sender)
        {
            m_Sender = sender;
        }

        public MFPLogInfo MFPLogInfo { get; set; }

        public bool Started
        {
            get { return m_ReceiveSetting != null; }
        }

        /// <summary>
        /// Start registers only the entries that exist when it runs.
        /// </summary>
        public void AddRequest<TArgs>(string messageName) where TArgs : EventArgs, new()
        {
            m_Entries.Add(new Entry { MessageName = messageName, MessageType = MessageInfo.enumMessageType.DevReq, ArgsType = typeof(TArgs) });
        }

        public void AddReport<TArgs>(string messageName) where TArgs : EventArgs, new()
        {
            m_Entries.Add(new Entry { MessageName = messageName, MessageType = MessageInfo.enumMessageType.DevRpt, ArgsType = typeof(TArgs) });
        }

        public void Subscribe(string messageName, Delegate handler)
        {
            Entry entry = Find(messageName);
            // Locking the entry keeps two concurrent Subscribe or Unsubscribe calls from
            // overwriting each other's combined delegate.
            lock (entry)
            {
                entry.Handlers = Delegate.Combine(entry.Handlers, handler);
            }
        }

        public void Unsubscribe(string messageName, Delegate handler)
        {
            Entry entry = Find(messageName);
            lock (entry)
            {
                entry.Handlers = Delegate.Remove(entry.Handlers, handler);
            }
        }

        /// <summary>
        /// Builds the XML serializers of every declared message ahead of the first message.
        /// </summary>
        public void CreateCache()
        {
            // Serializing and then deserializing a blank model makes each serializer get built now
            // instead of on the first message. Fields that are absent, or whose type is not a
            // DataModelsBase, are skipped.
            foreach (Entry entry in m_Entries)
            {
                foreach (string field in new[] { "Request", "Response", "Report" })
                {
                    FieldInfo info = entry.ArgsType.GetField(field);
                    if (info != null && typeof(DataModelsBase).IsAssignableFrom(info.FieldType))
                    {
                        DataModelsBase model = (DataModelsBase)Activator.CreateInstance(info.FieldType);
                        model.XmlDeserialize(model.XmlSerialize());
                    }
                }
            }
        }

        public void Start(string address, string macAddress, ReceiveSetting receiveSetting, FunctionVersion functionVersion)
        {
            MainReceiveManager main = MainReceiveManagerSingleton.GetInstance();
            // The address, setting and version must be assigned before the loop, because EventInfo
            // reads them. If any SetEvent throws, Stop removes the events and the callback, and
            // the exception is then rethrown.
            main.SetDevReqCallBack(address, receiveSetting, ToArray(), macAddress);
            m_Address = address;
            m_ReceiveSetting = receiveSetting;
            m_FunctionVersion = functionVersion;
            try
            {
                foreach (Entry entry in m_Entries)
                {
                    main.ReceiveEventInfoList.SetEvent(EventInfo(entry));
                }
            }
            catch
            {
                Stop();
                throw;
            }
        }

        public void Stop()
        {
            // Calling Stop when not started, or a second time, returns at once.
            if (m_ReceiveSetting == null)
            {
                return;
            }
            MainReceiveManager main = MainReceiveManagerSingleton.GetInstance();
            foreach (Entry entry in m_Entries)
            {
                main.ReceiveEventInfoList.RemoveEvent(EventInfo(entry));
            }
            main.DeleteDevReqCallBack(m_Address, m_ReceiveSetting, ToArray());
            m_ReceiveSetting = null;
        }

        private Entry Find(string messageName)
        {
            // An unknown name throws ArgumentOutOfRangeException, with the name as the actual
            // value.
            Entry entry = m_Entries.Find(e => e.MessageName == messageName);
            if (entry == null)
            {
                throw new ArgumentOutOfRangeException("messageName", messageName);
            }
            return entry;
        }

        private MessageInfo[] ToArray()
        {
            // Builds a new array on each call, holding only each message's name and type.
            return m_Entries.ConvertAll(e => new MessageInfo { MessageName = e.MessageName, MessageType = e.MessageType }).ToArray();
        }

        private ReceiveEventInfo EventInfo(Entry entry)
        {
            ReceiveEventInfo info = new ReceiveEventInfo();
            info.Address = m_Address;
            info.ListenPort = m_ReceiveSetting.Port;
            info.FunctionVersion = m_FunctionVersion;
            info.MessageName = entry.MessageName;
            if (entry.MessageType == MessageInfo.enumMessageType.DevReq)
            {
                // The lambda captures its own entry, so each registered event dispatches to its
                // own declaration.
                info.Event = new DevReqMessageEventHandler((sender, e) => OnRequest(entry, e));
            }
            else
            {
                info.Event = new DevRptMessageEventHandler((sender, e) => OnReport(entry, e));
            }
            return info;
        }

        private object Invoke(Entry entry, string ipAddress, string field, string xml)
        {
            // ArgsType must declare public fields named IPAddress and the given field name. The
            // field's type must be a DataModelsBase whose XmlDeserialize result can be assigned to
            // that field.
            object args = Activator.CreateInstance(entry.ArgsType);
            entry.ArgsType.GetField("IPAddress").SetValue(args, ipAddress);
            FieldInfo info = entry.ArgsType.GetField(field);
            info.SetValue(args, ((DataModelsBase)Activator.CreateInstance(info.FieldType)).XmlDeserialize(xml));
            // Handlers is read once, so an Unsubscribe that runs during the call does not change
            // which handlers run.
            Delegate handlers = entry.Handlers;
            if (handlers == null)
            {
                throw new InvalidOperationException("The event handler is not registered: " + entry.MessageName);
            }
            try
            {
                // DynamicInvoke wraps a handler's exception in TargetInvocationException.
                // Rethrowing the inner exception means the log and the error reply show the
                // handler's own exception.
                handlers.DynamicInvoke(m_Sender, args);
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
            return args;
        }

        private void OnRequest(Entry entry, DevRequestEventArgs e)
        {
            // The field is looked up outside the try, because the catch block uses its type name
            // as the root element of the error reply.
            FieldInfo responseField = entry.ArgsType.GetField("Response");
            try
            {
                object args = Invoke(entry, e.IPAddress, "Request", e.Request.Message);
                DataModelsBase response = (DataModelsBase)responseField.GetValue(args);
                if (response == null)
                {
                    throw new InvalidOperationException("There was no response data from the application: " + entry.MessageName);
                }
                e.Response.Message = response.XmlSerialize();
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(ex.Message, MFPLogInfo);
                e.Response.Message = ErrorResponse(responseField.FieldType.Name, ex);
            }
        }

        private void OnReport(Entry entry, DevReportEventArgs e)
        {
            try
            {
                Invoke(entry, e.IPAddress, "Report", e.Report.Message);
            }
            catch (Exception ex)
            {
                // A report gets no reply, so a failure is only logged, with the full Description.
                SDKTrace.Fatal(Description(ex), MFPLogInfo);
            }
        }

        private string ErrorResponse(string responseName, Exception ex)
        {
            // Before Start, or if no version was given, a default FunctionVersion is used. Escape
            // turns its null members into empty elements.
            FunctionVersion v = m_FunctionVersion ?? new FunctionVersion();
            return string.Format(
                "<{0}><FunctionVersion><ApplicationType>{1}</ApplicationType><Major>{2}</Major><Minor>{3}</Minor><Special>{4}</Special></FunctionVersion>" +
                "<Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>1</Code><Description>{5}</Description></ErrorInfo></Result></{0}>",
                responseName, Escape(v.ApplicationType), Escape(v.Major), Escape(v.Minor), Escape(v.Special), Escape(Description(ex)));
        }

        private static string Description(Exception ex)
        {
            // In a regular string literal, "\\" yields a single backslash, so the parts are
            // separated by a literal backslash rather than by line breaks. Type and Name are empty
            // when TargetSite is null.
            return string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                ex.Message, ex.Source, ex.TargetSite == null ? string.Empty : ex.TargetSite.DeclaringType.FullName, ex.TargetSite == null ? string.Empty : ex.TargetSite.Name);
        }

        private static string Escape(string s)
        {
            // Replaces the XML special characters with entities so that the text cannot break the
            // reply. For example, a handler message "a<b" becomes "a&lt;b" inside Description.
            return s == null ? string.Empty : System.Security.SecurityElement.Escape(s);
        }
    }
}
