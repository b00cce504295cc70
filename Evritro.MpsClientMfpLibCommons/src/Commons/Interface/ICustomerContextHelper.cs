using System;
using Evritro.Core.CustomerContext.Interfaces;

namespace Evritro.MpsClientMfpLibCommons.Commons.Interface
{
    /// <summary>
    /// Opens the customer context that the calls made inside a using block run under.
    /// </summary>
    public interface ICustomerContextHelper
    {
        ICustomerContext BeginCustomerContext(Guid customerId, string assetId = null, string userId = null);
    }
}
