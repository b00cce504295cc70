/*
 * Exposes the library's customer context helper under this service's ICustomerContextHelper
 * interface, adding nothing.
 */
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    public class CustomerContextHelper : Evritro.MpsClientMfpLibCommons.Commons.Implementation.CustomerContextHelper, ICustomerContextHelper
    {
    }
}
