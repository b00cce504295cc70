using System;

namespace Evritro.Mps.SecurePrinters
{
    /// <summary>
    /// Marker attributes: Required flags mandatory parameters, and FromQuery names a parameter's
    /// query-string key.
    /// </summary>
    public static class DataAnnotations
    {
        public class RequiredAttribute : Attribute
        {
        }

        public class FromQueryAttribute : Attribute
        {
            public string Name { get; set; }
        }
    }
}
