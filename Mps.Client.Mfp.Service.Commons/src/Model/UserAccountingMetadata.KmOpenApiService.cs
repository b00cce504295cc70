namespace Mps.Client.Mfp.Service.Commons.Model
{
    public partial class UserAccountingMetadata
    {
        /// <summary>The user's access token at sign-in, for the jobs the device reports after the user left.</summary>
        public string AccessToken { get; set; }

        /// <summary>The user's e-mail address, to which scans go when their destination names none.</summary>
        public string EmailAddress { get; set; }
    }
}
