using System;

namespace Mps.Client.Mfp.Service.Commons.Helpers
{
    /// <summary>
    /// Tells a card number read by a printer's card reader from a failed read: empty data, or data
    /// with the reader's error indicators ("?" for an unreadable character, or the word "error").
    /// </summary>
    public static class CardDataValidator
    {
        public static bool IsValidCardData(string cardData)
        {
            return !string.IsNullOrWhiteSpace(cardData)
                && cardData.IndexOf('?') < 0
                && cardData.IndexOf("error", StringComparison.OrdinalIgnoreCase) < 0;
        }
    }
}
