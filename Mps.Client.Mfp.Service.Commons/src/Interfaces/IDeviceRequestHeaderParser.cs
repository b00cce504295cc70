namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Reads the device's identifiers from its request headers. Partial: members are declared by
    /// their users in files of their own, and implemented in the parts of
    /// <see cref="Implementation.DeviceRequestHeaderParser"/>.
    /// </summary>
    public partial interface IDeviceRequestHeaderParser
    {
    }
}
