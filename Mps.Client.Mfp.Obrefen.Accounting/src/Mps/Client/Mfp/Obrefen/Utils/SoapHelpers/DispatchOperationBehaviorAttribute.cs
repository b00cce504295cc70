using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace Mps.Client.Mfp.Obrefen.Utils.SoapHelpers
{
    /// <summary>
    /// Dispatches each request by the element in its SOAP body (see <see cref="DispatchOperationAttribute"/>)
    /// instead of by its action, since the device's actions do not match the contract's.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class DispatchOperationBehaviorAttribute : Attribute, IContractBehavior
    {
        public void ApplyDispatchBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, DispatchRuntime dispatchRuntime)
        {
            DispatchByBodyElement(contractDescription, dispatchRuntime);
        }

        internal static void DispatchByBodyElement(ContractDescription contractDescription, DispatchRuntime dispatchRuntime)
        {
            if (dispatchRuntime.OperationSelector is BodyElementOperationSelector)
                return;

            var operations = new Dictionary<XmlQualifiedName, OperationDescription>();
            foreach (var operation in contractDescription.Operations)
            {
                var dispatchOperation = operation.Behaviors.Find<DispatchOperationAttribute>();
                if (dispatchOperation != null)
                    operations[dispatchOperation.BodyElement] = operation;
            }

            // .NET selects the operation before the message inspectors run, Mono after them and without
            // taking the rebuilt message from the selector: the selector does the work on .NET, the
            // inspector on Mono.
            var selector = new BodyElementOperationSelector(operations, dispatchRuntime.UnhandledDispatchOperation.Name);
            dispatchRuntime.OperationSelector = selector;
            dispatchRuntime.MessageInspectors.Add(selector);
            dispatchRuntime.EndpointDispatcher.ContractFilter = new MatchAllMessageFilter();
            dispatchRuntime.EndpointDispatcher.AddressFilter = new MatchAllMessageFilter();
        }

        public void AddBindingParameters(ContractDescription contractDescription, ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ContractDescription contractDescription, ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void Validate(ContractDescription contractDescription, ServiceEndpoint endpoint)
        {
        }

        private class BodyElementOperationSelector : IDispatchOperationSelector, IDispatchMessageInspector
        {
            private readonly Dictionary<XmlQualifiedName, OperationDescription> _operations;
            private readonly string _unhandledOperation;

            public BodyElementOperationSelector(Dictionary<XmlQualifiedName, OperationDescription> operations, string unhandledOperation)
            {
                _operations = operations;
                _unhandledOperation = unhandledOperation;
            }

            /// <summary>
            /// Gives the message the action of the operation its body element names, and returns that operation.
            /// </summary>
            public string SelectOperation(ref Message message)
            {
                var action = message.Headers.Action;
                var selected = _operations.Values.FirstOrDefault(o => o.Messages[0].Action == action);
                if (selected != null)
                    return selected.Name;

                if (message.IsEmpty)
                    return _unhandledOperation;

                var bodyReader = message.GetReaderAtBodyContents();
                var bodyElement = new XmlQualifiedName(bodyReader.LocalName, bodyReader.NamespaceURI);

                // Reading the body consumes the message, so it is rebuilt around the same reader.
                var copy = Message.CreateMessage(message.Version, action, bodyReader);
                copy.Headers.CopyHeadersFrom(message);
                copy.Properties.CopyProperties(message.Properties);
                message = copy;

                if (!_operations.TryGetValue(bodyElement, out selected))
                    return _unhandledOperation;

                message.Headers.Action = selected.Messages[0].Action;
                return selected.Name;
            }

            public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
            {
                SelectOperation(ref request);
                return null;
            }

            public void BeforeSendReply(ref Message reply, object correlationState)
            {
            }
        }
    }
}
