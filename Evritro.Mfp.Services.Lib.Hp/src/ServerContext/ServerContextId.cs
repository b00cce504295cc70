/*
 * Mutable property bag behind IServerContextId. ServerContextIdSerializer creates one when parsing
 * and sets its fields one at a time.
 */
using System;
using Evritro.Mfp.Services.Lib.Hp.Interfaces.ServerContext;

namespace Evritro.Mfp.Services.Lib.Hp.ServerContext
{
    public class ServerContextId : IServerContextId
    {
        public Guid AssetId { get; set; }

        public Guid CustomerId { get; set; }

        public string DeviceAddress { get; set; }

        public string DevicePassword { get; set; }

        public string UiType { get; set; }
    }
}
