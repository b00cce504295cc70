/*
 * Declares two read-only queries, one for customer information and one for manufacturer
 * information.
 */
using OXPd.Service.DeviceInfo;

namespace OXPd.Helpers
{
    public interface IDeviceInfoProxy : IProxy
    {      
        CustomerInfo GetCustomerInfo(); 
        ManufacturerInfo GetManufacturerInfo();
    }
}
