/*
 * Turns a workflow string into two sign-in switches, both off by default.
 */
using System;
using ElteLix.Mps.Client.Mfp.Interfaces;

namespace ElteLix.Mps.Client.Mfp.Common.Implementation
{
    /// <summary>
    /// Sign-in ways of a device, read from a workflow string such as "Card", "UserPassword" or
    /// "Card_UserPassword".
    /// </summary>
    public class AuthenticationWorkflows : IAuthenticationWorkflows
    {
        public AuthenticationWorkflows()
        {
        }

        public AuthenticationWorkflows(string workflows)
        {
            // Tokens may be separated by underscore, comma, semicolon or space and match
            // case-insensitively. Unknown tokens are ignored and null acts as empty, so "card,
            // UserPassword" enables both and "Pin" enables neither.
            foreach (var workflow in (workflows ?? string.Empty).Split(new[] { '_', ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (workflow.Equals("Card", StringComparison.OrdinalIgnoreCase))
                    IsProximityCardEnabled = true;
                else if (workflow.Equals("UserPassword", StringComparison.OrdinalIgnoreCase))
                    IsUserPasswordEnabled = true;
            }
        }

        public bool IsProximityCardEnabled { get; set; }

        public bool IsUserPasswordEnabled { get; set; }
    }
}
