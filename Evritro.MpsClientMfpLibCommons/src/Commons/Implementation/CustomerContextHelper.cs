/*
 * Opens a customer context for a customer id and passes the optional asset and user ids through
 * unchanged. The Guid is turned into its string form to build the Customer that the context is
 * begun with.
 */
using System;
using Evritro.Core.CustomerContext;
using Evritro.Core.CustomerContext.Interfaces;
using Evritro.MpsClientMfpLibCommons.Commons.Interface;

namespace Evritro.MpsClientMfpLibCommons.Commons.Implementation
{
    public class CustomerContextHelper : ICustomerContextHelper
    {
        public ICustomerContext BeginCustomerContext(Guid customerId, string assetId = null, string userId = null)
        {
            return CustomerContext.Begin(new Customer(customerId.ToString()), assetId, userId);
        }
    }
}
