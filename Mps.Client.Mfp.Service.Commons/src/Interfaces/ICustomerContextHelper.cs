namespace Mps.Client.Mfp.Service.Commons.Interfaces
{
    /// <summary>
    /// The customer context helper of the lib commons, under the name the services import.
    /// </summary>
    public interface ICustomerContextHelper : Evritro.MpsClientMfpLibCommons.Commons.Interface.ICustomerContextHelper
    {
    }
}
