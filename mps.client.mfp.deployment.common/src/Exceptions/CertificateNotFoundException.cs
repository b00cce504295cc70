/*
 * Raised by CertificateProvider when no certificate in the machine's personal store matches a
 * thumbprint; it offers only the standard constructors.
 */
namespace mps.client.mfp.deployment.common.Exceptions
{
    
    using System;   
    
    public class CertificateNotFoundException : Exception
    {
        public CertificateNotFoundException() { }

        public CertificateNotFoundException(string message) : base(message) { }

        public CertificateNotFoundException(string message, Exception inner) : base(message, inner) { }
    }
}
