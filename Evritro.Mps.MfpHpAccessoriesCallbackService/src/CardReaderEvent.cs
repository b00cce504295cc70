using System;

namespace Evritro.Mps.MfpHpAccessoriesCallbackService.Interfaces
{
    /// <summary>
    /// A card reader event from a device: a swipe ("CardSwipe") or a reader attached or detached
    /// ("CardReaderAttached", "CardReaderDetached").
    /// </summary>
    public class CardReaderEvent
    {
        public string EventType { get; set; }
        public Guid AssetId { get; set; }
        public Guid CustomerId { get; set; }
        public string CardId { get; set; }
        public string DeviceIpAddress { get; set; }
        public string DevicePassword { get; set; }
        public string UiType { get; set; }
        public string AccessoriesContextId { get; set; }
        public int Vid { get; set; }
        public int Pid { get; set; }
        public string DeviceAttestationToken { get; set; }
        public string DeviceAttestationUsername { get; set; }
    }
}
