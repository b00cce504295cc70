using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading.Tasks;
using System.Xml;

namespace Mps.Client.Mfp.Obrefen.Utils.SoapHelpers
{
    /// <summary>
    /// Names the body element (the request element of the schema) whose arrival selects this operation.
    /// It also applies the contract's <see cref="DispatchOperationBehaviorAttribute"/>, since Mono ignores
    /// contract behaviours given as attributes of the contract, and runs the operation's Task where the
    /// runtime does not (Mono).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class DispatchOperationAttribute : Attribute, IOperationBehavior
    {
        public DispatchOperationAttribute(string elementName, string elementNamespace)
        {
            BodyElement = new XmlQualifiedName(elementName, elementNamespace);
        }

        public XmlQualifiedName BodyElement { get; }

        public void AddBindingParameters(OperationDescription operationDescription, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(OperationDescription operationDescription, ClientOperation clientOperation)
        {
        }

        public void ApplyDispatchBehavior(OperationDescription operationDescription, DispatchOperation dispatchOperation)
        {
            DispatchOperationBehaviorAttribute.DispatchByBodyElement(operationDescription.DeclaringContract, dispatchOperation.Parent);

            var method = operationDescription.SyncMethod;
            if (method != null && typeof(Task).IsAssignableFrom(method.ReturnType))
            {
                var invoker = new TaskOperationInvoker(method, operationDescription.Messages[1].Action);
                dispatchOperation.Invoker = invoker;
                dispatchOperation.Formatter = invoker;
            }
        }

        public void Validate(OperationDescription operationDescription)
        {
        }
    }
}
