/*
 * Pairs a service name with a method name, both settable strings.
 */
namespace Evritro.MpsClientMfpHpOxpdLib.OXPd.Service.CallbackOperation
{
    public class ServiceOperation
    {
        public string ServiceName { get; set; }
        public string MethodName { get; set; }
    }
}
