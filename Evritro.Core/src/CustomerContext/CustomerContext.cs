/*
 * Holds the customer, device and user a call flow works for in an AsyncLocal, linking each context
 * to the one it replaced.
 */
using System.Threading;
using Evritro.Core.CustomerContext.Interfaces;

namespace Evritro.Core.CustomerContext
{
    /// <summary>
    /// Ambient customer context that flows with the async call; contexts nest, and Dispose
    /// restores the outer one.
    /// </summary>
    public sealed class CustomerContext : ICustomerContext
    {
        /// <summary>
        /// AsyncLocal values flow into awaited and child calls, but a Begin inside an async method
        /// is not seen by its caller once that method returns.
        /// </summary>
        private static readonly AsyncLocal<CustomerContext> CurrentContext = new AsyncLocal<CustomerContext>();
        private readonly CustomerContext _previous;
        private bool _disposed;

        private CustomerContext(ICustomer customer, string assetId, string userId, CustomerContext previous)
        {
            Customer = customer;
            AssetId = assetId;
            UserId = userId;
            _previous = previous;
        }

        public static ICustomerContext Current => CurrentContext.Value;

        public ICustomer Customer { get; }

        public string AssetId { get; }

        public string UserId { get; }

        public static ICustomerContext Begin(ICustomer customer, string assetId = null, string userId = null)
        {
            var context = new CustomerContext(customer, assetId, userId, CurrentContext.Value);
            CurrentContext.Value = context;
            return context;
        }

        public void Dispose()
        {
            if (_disposed)
            {
                return;
            }

            _disposed = true;
            // Disposing a context that is no longer current, such as an outer one before its inner
            // one, only marks it disposed and leaves the current context alone. A second Dispose
            // does nothing.
            if (CurrentContext.Value == this)
            {
                CurrentContext.Value = _previous;
            }
        }
    }
}
