/*
 * Gets a session by context ID string, also returning its asset GUID, or by GUID.
 */
using System;
using Evritro.Mfp.Services.Lib.Session.Interfaces;

namespace Evritro.MpsClientMfpDeviceAuthCommon.Interface
{
    public interface ISessionDetail
    {
        ISession GetSession(string serverContextId, out Guid assetId);
        ISession GetSession(Guid assetId);
    }
}
