/*
 * Carries one device-code authorization decision: its customer, subject, asset and user code, the
 * result, and a routing key.
 */
namespace Evritro.IdentityModel.Events
{
    public class DeviceCodeAuthorizationEvent
    {
        public string CustomerId { get; set; }
        public string SubjectId { get; set; }
        public string AssetId { get; set; }
        public string UserCode { get; set; }
        public DeviceCodeAuthorizationResult Result { get; set; }
        public string RoutingKey { get; set; }
    }
}
