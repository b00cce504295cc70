using System;
using System.Collections.Generic;
using ElteLix.Mps.Client.Mfp.Types;
using Evritro.Mfp.Services.Lib.Session.Interfaces;

namespace Mps.Client.Mfp.Obrefen.Utils
{
    /// <summary>
    /// A device session with the Obrefen data, which is kept in the session's AdditionalInfo so that it
    /// is stored with it.
    /// </summary>
    public class ObrefenSession : ISession
    {
        private const string CopyJobInProgressKey = "CopyJobInProgress";
        private readonly ISession _session;

        private ObrefenSession(ISession session)
        {
            _session = session;
        }

        public static ObrefenSession Convert(ISession session)
        {
            return session as ObrefenSession ?? new ObrefenSession(session);
        }

        /// <summary>
        /// Id of the approved copy job that the device has not accounted yet; empty when there is none.
        /// </summary>
        public string CopyJobInProgress
        {
            get => AdditionalInfo.TryGetValue(CopyJobInProgressKey, out var jobId) && jobId != null ? jobId : string.Empty;
            set => AdditionalInfo[CopyJobInProgressKey] = value;
        }

        public IDeviceInformation Device => _session.Device;

        public IUserInformation User => _session.User;

        public Dictionary<string, string> AdditionalInfo => _session.AdditionalInfo;

        public Guid CustomerId => _session.CustomerId;

        public void UpdateFromCredentials(SppCredentials credentials)
        {
            _session.UpdateFromCredentials(credentials);
        }
    }
}
