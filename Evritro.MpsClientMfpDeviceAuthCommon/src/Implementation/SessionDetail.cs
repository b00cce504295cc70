/*
 * Fetches sessions from a session service by asset GUID, blocking on its async result; the string
 * overload first parses the GUID from the context ID's text before the first underscore.
 */
using System;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.MpsClientMfpDeviceAuthCommon.Helper;
using Evritro.MpsClientMfpDeviceAuthCommon.Interface;

namespace Evritro.MpsClientMfpDeviceAuthCommon.Implementation
{
    public class SessionDetail : ISessionDetail
    {
        private readonly ISessionService _sessionService;
        public SessionDetail(ISessionService sessionService)
        {
            _sessionService = sessionService;
        }
        public ISession GetSession(string serverContextId, out Guid assetId)
        {
            // A null or unparsable ID returns null, leaving assetId as Guid.Empty.
            return Guid.TryParse(serverContextId.ExtractAssetId(), out assetId) ? 
                _sessionService.GetSessionAsync(assetId).Result : null;
        }
        public ISession GetSession(Guid assetId)
        {
            return _sessionService.GetSessionAsync(assetId).Result;
        }
    }
}
