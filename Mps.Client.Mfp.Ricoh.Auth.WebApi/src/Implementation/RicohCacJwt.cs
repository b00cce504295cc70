namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Implementation
{
    /// <summary>
    /// The claims of the JWT a Ricoh device sends for a CAC sign-in.
    /// </summary>
    public class RicohCacJwt
    {
        public string DeviceId { get; set; }

        public string cardId { get; set; }

        public string DeviceSubtype { get; set; }

        public string DeviceSerialNumber { get; set; }

        public string TenantCode { get; set; }

        public string CustomerId { get; set; }
    }
}
