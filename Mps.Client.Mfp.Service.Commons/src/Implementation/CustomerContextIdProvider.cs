using System;
using Evritro.Core.CustomerContext;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Reads the customer begun with ICustomerContextHelper.BeginCustomerContext on this async flow;
    /// Guid.Empty outside any customer context.
    /// </summary>
    public class CustomerContextIdProvider : ICustomerIdProvider
    {
        public Guid CustomerId => Guid.TryParse(CustomerContext.Current?.Customer?.Id, out var customerId) ? customerId : Guid.Empty;
    }
}
