/*
 * Lets WCF dispatch an operation whose method returns a Task of a one-member message contract as
 * if it were a plain synchronous call. One object acts as both the operation invoker and the
 * dispatch message formatter. DeserializeRequest builds the request contract from the message body
 * with an XmlSerializer. Invoke calls the method and blocks on its task. SerializeReply writes the
 * result's body member back out. The constructor takes the contract types from the method's first
 * parameter and from the type argument of its return type, so the method must have a parameter and
 * return Task<T>.
 */
using System;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Dispatcher;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace Mps.Client.Mfp.Obrefen.Utils.SoapHelpers
{
    /// <summary>
    /// Runs a Task-based operation with one-member message contracts where the WCF runtime takes its method
    /// for a synchronous one (Mono): waits for the task, and reads and writes the body members itself.
    /// </summary>
    internal class TaskOperationInvoker : IOperationInvoker, IDispatchMessageFormatter
    {
        private readonly MethodInfo _method;
        private readonly string _replyAction;
        private readonly BodyMember _request;
        private readonly BodyMember _reply;

        public TaskOperationInvoker(MethodInfo method, string replyAction)
        {
            _method = method;
            _replyAction = replyAction;
            // Only the first parameter is read, which matches the one-slot array that
            // AllocateInputs hands the runtime.
            _request = new BodyMember(method.GetParameters()[0].ParameterType);
            // For Task<T> this gives T; a method returning a non-generic Task throws
            // IndexOutOfRangeException here.
            _reply = new BodyMember(method.ReturnType.GetGenericArguments()[0]);
        }

        /// <summary>
        /// With true, the runtime calls Invoke and never InvokeBegin or InvokeEnd, which both
        /// throw.
        /// </summary>
        public bool IsSynchronous => true;

        public object[] AllocateInputs()
        {
            return new object[1];
        }

        public object Invoke(object instance, object[] inputs, out object[] outputs)
        {
            outputs = new object[0];
            var task = (Task)_method.Invoke(instance, inputs);
            // Blocks the dispatch thread until the task ends. GetResult rethrows the task's own
            // exception rather than an AggregateException.
            task.GetAwaiter().GetResult();
            // T is only known at run time, so Result is read by reflection; the task has already
            // completed, so this read does not wait.
            return task.GetType().GetProperty("Result").GetValue(task);
        }

        public IAsyncResult InvokeBegin(object instance, object[] inputs, AsyncCallback callback, object state)
        {
            throw new NotSupportedException();
        }

        public object InvokeEnd(object instance, out object[] outputs, IAsyncResult result)
        {
            throw new NotSupportedException();
        }

        public void DeserializeRequest(Message message, object[] parameters)
        {
            var request = Activator.CreateInstance(_request.Contract);
            // Only the single body member is filled; the contract's other fields keep the defaults
            // that Activator.CreateInstance gives them.
            _request.Field.SetValue(request, _request.Serializer.Deserialize(message.GetReaderAtBodyContents()));
            parameters[0] = request;
        }

        public Message SerializeReply(MessageVersion messageVersion, object[] parameters, object result)
        {
            // Without WS-Addressing the action goes in no header (Mono would write one the device must understand).
            var action = messageVersion.Addressing == AddressingVersion.None ? null : _replyAction;
            // Serializes only the reply contract's body member field, read from the returned
            // object.
            return Message.CreateMessage(messageVersion, action, new SerializerBodyWriter(_reply.Serializer, _reply.Field.GetValue(result)));
        }

        private class BodyMember
        {
            public BodyMember(Type contract)
            {
                Contract = contract;
                // Looks only at public fields, not properties. First throws
                // InvalidOperationException when no field carries MessageBodyMemberAttribute.
                Field = contract.GetFields().First(f => f.IsDefined(typeof(MessageBodyMemberAttribute), false));
                var body = Field.GetCustomAttribute<MessageBodyMemberAttribute>();
                // The root element takes the attribute's Name, or the field name when Name is
                // null, and the attribute's namespace. The XML then has the element name the
                // message contract declares.
                Serializer = new XmlSerializer(Field.FieldType, new XmlRootAttribute(body.Name ?? Field.Name) { Namespace = body.Namespace });
            }

            public Type Contract { get; }

            public FieldInfo Field { get; }

            public XmlSerializer Serializer { get; }
        }

        private class SerializerBodyWriter : BodyWriter
        {
            private readonly XmlSerializer _serializer;
            private readonly object _body;

            /// <summary>
            /// base(true) marks the writer as buffered, so its body may be written more than once.
            /// </summary>
            public SerializerBodyWriter(XmlSerializer serializer, object body)
                : base(true)
            {
                _serializer = serializer;
                _body = body;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                _serializer.Serialize(writer, _body);
            }
        }
    }
}
