/*
 * Declares lookup and registration of authentication agents by agentId, and reserving and
 * releasing authentication contexts. ReserveAuthenticationContext returns a string, and
 * ReleaseAuthenticationContext takes a string context id.
 */
using OXPd.Service.Authentication;
using OXPd.Common;

namespace OXPd.Helpers
{
    public interface IAuthenticationProxy : IProxy
    {
        AuthenticationAgentRecord GetAuthenticationAgentRecord(string agentId);
        AuthenticationAgentRecord[] GetAuthenticationAgentRecords();
        void RegisterAuthenticationAgent(AuthenticationAgentRecord authenticationAgentRecord);
        void ReleaseAuthenticationContext(string authenticationContextId);
        string ReserveAuthenticationContext(string agentId);
        void UnregisterAuthenticationAgent(string agentId);
        OXPd.Common.Binding[] GetSupportedAgentBindings();
    }
}
