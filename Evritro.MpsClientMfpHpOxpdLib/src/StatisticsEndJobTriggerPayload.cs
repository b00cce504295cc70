/*
 * Extends the base trigger payload with device and job identifiers and an unsigned ordinal.
 */
namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    public class StatisticsEndJobTriggerPayload : BaseTriggerPayload
    {
        public string DeviceId { get; set; }
        public string JobId { get; set; }
        public uint JobOrdinal { get; set; }
    }
}
