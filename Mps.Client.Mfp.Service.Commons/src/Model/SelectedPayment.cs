namespace Mps.Client.Mfp.Service.Commons.Model
{
    /// <summary>What the user's selected payment still allows.</summary>
    public class SelectedPayment
    {
        /// <summary>Whether the user may still copy: some count of the user's allowed pages is not zero.</summary>
        public bool CopyAvailable { get; set; }
    }
}
