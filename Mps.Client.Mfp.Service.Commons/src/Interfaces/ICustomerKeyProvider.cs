namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// The keys of customers. No member is called yet.
    /// </summary>
    public interface ICustomerKeyProvider
    {
    }
}
