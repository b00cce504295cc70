namespace Mps.Client.Mfp.Service.Commons.Model
{
    /// <summary>
    /// Accounting data of a signed-in user. Partial: the members its users need are declared in files
    /// of their own.
    /// </summary>
    public partial class UserAccountingMetadata
    {
    }
}
