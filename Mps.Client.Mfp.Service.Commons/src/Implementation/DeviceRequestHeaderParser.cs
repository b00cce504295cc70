using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    public partial class DeviceRequestHeaderParser : IDeviceRequestHeaderParser
    {
    }
}
