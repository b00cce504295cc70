/*
 * Reports whether a string parses as an email address by constructing a MailAddress. Any
 * exception, including those for null or empty input, yields false instead of propagating.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.Mail;

namespace Evritro.IdentityModel.Validation
{
    [SuppressMessage("Microsoft.Security", "CA5320:SetSecureHashAlgorithm", Justification = "Not cryptographic operation")]
    public class EmailAddressValidator : IEmailAddressValidator
    {
        public bool IsValid(string emailAddress)
        {
            try
            {
                var mailAddress = new MailAddress(emailAddress);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
