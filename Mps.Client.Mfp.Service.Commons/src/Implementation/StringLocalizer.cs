/*
 * Maps a sign-in error to a user-facing text in English or German. The error key is taken from the
 * exception's message and the language from the primary subtag of the language tag. Any language
 * other than German gets English, and an unknown key gets the language's general text.
 */
using System;
using System.Collections.Generic;
using ElteLix.Mps.Client.Mfp.Constants;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// Sign-in error texts by the error key that the sign-in service throws as the exception's
    /// message (errorNetwork, errorPincodeExpired, errorDenyGuest, errorInvalidUserPass,
    /// errorInvalidAccessToken), in English or German; any other error gets the general text.
    /// </summary>
    public class StringLocalizer : IStringLocalizer
    {
        /// <summary>
        /// Key of the fallback text. Every language table must contain it, because the last step
        /// reads it without checking.
        /// </summary>
        private const string General = "error";

        private static readonly Dictionary<string, Dictionary<string, string>> Texts = new Dictionary<string, Dictionary<string, string>>
        {
            ["en"] = new Dictionary<string, string>
            {
                ["errorNetwork"] = "The sign-in service cannot be reached. Please try again later.",
                ["errorPincodeExpired"] = "Your PIN has expired.",
                ["errorDenyGuest"] = "Guests may not sign in at this printer.",
                ["errorInvalidUserPass"] = "The user name or password is wrong.",
                ["errorInvalidAccessToken"] = "Your sign-in has expired. Please sign in again.",
                [General] = "Sign-in failed."
            },
            ["de"] = new Dictionary<string, string>
            {
                ["errorNetwork"] = "Der Anmeldedienst ist nicht erreichbar. Bitte versuchen Sie es später erneut.",
                ["errorPincodeExpired"] = "Ihre PIN ist abgelaufen.",
                ["errorDenyGuest"] = "Gäste dürfen sich an diesem Drucker nicht anmelden.",
                ["errorInvalidUserPass"] = "Benutzername oder Passwort ist falsch.",
                ["errorInvalidAccessToken"] = "Ihre Anmeldung ist abgelaufen. Bitte melden Sie sich erneut an.",
                [General] = "Die Anmeldung ist fehlgeschlagen."
            }
        };

        public string GetAuthenticationErrorString(Exception exception, string language, Vendor vendor)
        {
            // A null language becomes "en". "de-DE" becomes "de" and "DE" becomes "de".
            var tag = (language ?? "en").Split('-')[0].ToLowerInvariant();
            // An unsupported language such as "fr" falls back to the English table.
            var texts = Texts.TryGetValue(tag, out var found) ? found : Texts["en"];
            // A null exception gets the general text. Otherwise a message that is not one of the
            // keys falls through to the general text on the next line.
            var key = exception?.Message ?? General;
            return texts.TryGetValue(key, out var text) ? text : texts[General];
        }
    }
}
