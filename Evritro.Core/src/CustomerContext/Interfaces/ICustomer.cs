/*
 * What a customer context needs of a customer: its id.
 */
namespace Evritro.Core.CustomerContext.Interfaces
{
    public interface ICustomer
    {
        string Id { get; }
    }
}
