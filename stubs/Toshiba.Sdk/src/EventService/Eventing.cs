// Stand-in for the Toshiba device SDK: the printer's WS-Eventing event source and subscription manager contracts.
using System.ServiceModel;

namespace Toshiba.Sdk.EventService
{
    [ServiceContract(Namespace = "urn:Toshiba.Sdk.Eventing")]
    public interface EventSource
    {
        /// <summary>
        /// Asks the printer to deliver the events named by <paramref name="filter"/> to <paramref name="notifyTo"/>.
        /// </summary>
        [OperationContract]
        SubscribeResponseType Subscribe(string notifyTo, string filter);
    }

    [ServiceContract(Namespace = "urn:Toshiba.Sdk.Eventing")]
    public interface SubscriptionManager
    {
        [OperationContract]
        void Unsubscribe(string identifier);
    }

    public class SubscribeResponseType
    {
        /// <summary>
        /// The address of the subscription manager that holds this subscription.
        /// </summary>
        public string SubscriptionManager { get; set; }

        public string Identifier { get; set; }
    }
}
