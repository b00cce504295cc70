using System;

namespace Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext
{
    /// <summary>
    /// What an HP device hands back with each call as its server context id: the customer and
    /// device the call belongs to and how to reach the device.
    /// </summary>
    public interface IServerContextId
    {
        Guid CustomerId { get; set; }

        Guid AssetId { get; set; }

        string DeviceAddress { get; set; }

        string DevicePassword { get; set; }

        string UiType { get; set; }
    }
}
