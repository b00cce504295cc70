namespace Evritro.IdentityModel.AuthenticationMethods
{
    /// <summary>
    /// The login provider types a card sign-in accepts.
    /// </summary>
    public static class LoginProviderTypes
    {
        public const string MpsCard = "managed-print-solutions:card";
        public const string MpsRawCard = "managed-print-solutions:raw:card";
    }
}
