/*
 * A customer identified only by the id given at construction.
 */
using Evritro.Core.CustomerContext.Interfaces;

namespace Evritro.Core.CustomerContext
{
    public class Customer : ICustomer
    {
        public Customer(string id)
        {
            Id = id;
        }

        public string Id { get; }
    }
}
