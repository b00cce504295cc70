/*
 * Supplies the accessories service address to its consumers.
 */
namespace ElteLix.Mps.Client.Mfp.Hp.Commons.Interfaces
{
    public interface IAccessoriesEnvironment
    {
        string AccessoriesServiceAddress { get; }
    }
}
