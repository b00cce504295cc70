using Evritro.Mfp.Services.Lib.Session.Interfaces;
using Evritro.Rest;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Km.OpenApiService.Implementation
{
    /// <summary>
    /// The calls of the KM services in the shapes the shared services offer.
    /// </summary>
    internal static class KmOpenApiExtensions
    {
        public static void SaveUserAccountingMetadata(this IUserMetadataCacheHandler handler, ISession session, AccessToken accessToken, string userId)
        {
            handler.SaveUserAccountingMetadata(session.CustomerId, session.Device.AssetId, userId, accessToken);
        }
    }
}
