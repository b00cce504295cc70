/*
 * Extends the base trigger payload with a device identifier and a job identifier.
 */
namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    public class StatisticsSheetTriggerPayload : BaseTriggerPayload
    {
        public string DeviceId { get; set; }
        public string JobId { get; set; }
    }
}
