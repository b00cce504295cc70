namespace ElteLix.Mps.Client.Mfp.Types
{
    /// <summary>
    /// What a user gives at a device to sign in, and the profile data the sign-in returns.
    /// </summary>
    public class SppCredentials
    {
        public string CardId { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public string PinCode { get; set; }

        public string AccessToken { get; set; }

        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string EmailAddress { get; set; }

        public string HomeFolder { get; set; }
    }
}
