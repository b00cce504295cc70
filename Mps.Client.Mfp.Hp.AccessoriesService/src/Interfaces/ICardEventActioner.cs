using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Mps.Client.Mfp.MessageQueue.Implementation;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Interfaces
{
    /// <summary>
    /// Acts on card events pushed to the devices: asks the registered callback for a reader's
    /// initialization parameters, keeps them in the device session and reports finished setups.
    /// </summary>
    public interface ICardEventActioner
    {
        void RegisterPrepareInitializationParametersCallback(Func<CardEventPushMessage, Dictionary<string, object>> callback);
        Task SetCardReaderSessionVariablesAsync(Guid customerId, Guid assetId, string messageId, Dictionary<string, object> vendorSpecificParameters);
        void ProcessCompletedCardReaderInitializationEvent(CardEventPushMessage message);
    }
}
