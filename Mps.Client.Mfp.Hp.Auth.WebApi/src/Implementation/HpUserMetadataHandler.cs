using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Mps.Client.Mfp.Service.Commons.Implementation;

namespace Mps.Client.Mfp.Hp.Auth.WebApi.Implementation
{
    /// <summary>
    /// The users who signed in at an HP device, kept in its session under their user names.
    /// </summary>
    public class HpUserMetadataHandler : SessionUserMetadataHandler
    {
        public HpUserMetadataHandler(ISessionService sessionService) : base(sessionService)
        {
        }

        protected override VendorSession Convert(ISession session) => HpSession.Convert(session);

        protected override string UserKey(IUserInformation user) => user.Username;
    }
}
