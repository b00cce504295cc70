/*
 * Contract for running job accounting on a device for an asset and user.
 */
using System;
using Evritro.Rest;

namespace Mps.Client.Mfp.Obrefen.Accounting.Interfaces
{
    public interface IJobAccounting
    {
        void ProcessJobAccounting(string deviceIp, int httpsPort, Guid assetId, AccessToken accessToken, string userId);
    }
}
