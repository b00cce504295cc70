namespace Mps.Client.Mfp.Service.Commons.ScanToEmail.Interfaces
{
    /// <summary>
    /// Tells users by email about their scans. Partial: members are declared by their users in
    /// files of their own.
    /// </summary>
    public partial interface INotificationEmailHandler
    {
    }
}
