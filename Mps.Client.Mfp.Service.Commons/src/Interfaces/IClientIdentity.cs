using System;

namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// Who this installation is to the cloud: its customer, its machine, and the key it signs with.
    /// </summary>
    public interface IClientIdentity
    {
        Guid CustomerId { get; }

        Guid MachineId { get; }

        /// <summary>
        /// Signs the data with the client's private key and returns the authorization value to send.
        /// </summary>
        string GetAuthorization(byte[] data);
    }
}
