using Evritro.Mfp.Services.Lib.Session;
using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Mps.Client.Mfp.Service.Commons.Implementation;

namespace Mps.Client.Mfp.Toshiba.Auth.WebApi.Implementation
{
    /// <summary>
    /// The users who signed in at a Toshiba device, kept in its session under their email addresses.
    /// </summary>
    public class ToshibaUserMetadataHandler : SessionUserMetadataHandler
    {
        public ToshibaUserMetadataHandler(ISessionService sessionService) : base(sessionService)
        {
        }

        protected override VendorSession Convert(ISession session) => ToshibaSession.Convert(session);

        protected override string UserKey(IUserInformation user) => user.EmailAddress;
    }
}
