// Stand-in for the identity service: a user it can sign in, as a test or the users file gives it.
using System.Collections.Generic;

namespace Stubs.IdentityService
{
    public class IdentityUser
    {
        public string Subject { get; set; }

        public string UserName { get; set; }

        public string Password { get; set; }

        public string Email { get; set; }

        public string Name { get; set; }

        public string HomeDirectory { get; set; }

        /// <summary>
        /// The card number as the reader gives it.
        /// </summary>
        public string CardId { get; set; }

        /// <summary>
        /// The PIN that goes with the user name or e-mail address.
        /// </summary>
        public string Pin { get; set; }

        /// <summary>
        /// The PIN code that signs the user in on its own.
        /// </summary>
        public string PinCode { get; set; }

        public bool PinCodeExpired { get; set; }

        /// <summary>
        /// A guest is refused where the sign-in asks for the "deny-guests" access policy.
        /// </summary>
        public bool IsGuest { get; set; }

        /// <summary>
        /// Hashes of the cards registered to the user at a printer.
        /// </summary>
        public List<string> CardHashes { get; set; } = new List<string>();
    }
}
