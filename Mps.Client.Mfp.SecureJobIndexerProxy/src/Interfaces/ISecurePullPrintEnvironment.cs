namespace Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces
{
    /// <summary>
    /// How this installation takes part in secure pull printing.
    /// </summary>
    public interface ISecurePullPrintEnvironment
    {
        /// <summary>
        /// Users sign in through the cloud; jobs then come with the options they were submitted with.
        /// </summary>
        bool UseCloudAuthentication { get; }

        /// <summary>
        /// The site service runs in the cloud rather than on this machine.
        /// </summary>
        bool IsCloudBasedSiteService { get; }

        /// <summary>
        /// Printers must fall back to secure printing whatever the customer's setting.
        /// </summary>
        bool SecurePrintFailoverForced { get; }

        bool? HpAccessoriesLocalCardSwipeImprovement { get; }
    }
}
