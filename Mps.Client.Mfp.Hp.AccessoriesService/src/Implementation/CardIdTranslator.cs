/*
 * Turns raw card-reader data into the card ID string that is sent onward. Data from a reader
 * detected as the MFP24 type is parsed by CCR_Reader and matched by card type against decode
 * settings. Those settings are fetched for the customer when cloud authentication is on, or else
 * taken from the provider's defaults, and the data is then decoded bit by bit; data from any other
 * reader passes through unchanged. Decoding trims padding, strips parity, optionally inverts or
 * reverses bits, splits the ID and FAC fields, converts each to text and fixes their widths.
 * Settings problems and bad bit lengths surface as CardReaderException.
 */
using Mps.Client.Mfp.Hp.AccessoriesService.Implementation.Common_Card_Reader_Classes;
using Mps.Client.Mfp.Hp.AccessoriesService.Interfaces;
using Mps.Client.Mfp.SecureJobIndexerProxy.Interfaces;
using Mps.Client.Mfp.Service.Commons.Interfaces;
using Evritro.Mps.SecureReleaseSettingsService;
using Newtonsoft.Json;
using Evritro.Mps.SecurePullPrint.iMFP.DataService.Models;
using ElteLix.Mps.Client.Mfp.Constants;
using ElteLix.Mps.Client.Mfp.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.Text;
using System.Threading.Tasks;


namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation
{
    public class CardIdTranslator : ICardIdTranslator
    {
        private readonly IDefaultCardDecodeSettingsProvider _defaultCardDecodeSettingsProvider;
        private readonly IMfp24ReaderDetector _mfp24ReaderDetector;
        private readonly Mps.Client.Mfp.Service.Commons.Interfaces.ISppSettingsService _sppSettingsService;
        private readonly ISecurePullPrintEnvironment _securePullPrintEnvironment;
        private readonly ILogProvider _logger;

        public CardIdTranslator(IDefaultCardDecodeSettingsProvider defaultCardDecodeSettingsProvider, IMfp24ReaderDetector mfp24ReaderDetector, Mps.Client.Mfp.Service.Commons.Interfaces.ISppSettingsService sppSettingsService, ISecurePullPrintEnvironment securePullPrintEnvironment, ILogProvider logger)
        {
            _defaultCardDecodeSettingsProvider = defaultCardDecodeSettingsProvider;
            _mfp24ReaderDetector = mfp24ReaderDetector;
            _sppSettingsService = sppSettingsService;
            _securePullPrintEnvironment = securePullPrintEnvironment;
            _logger = logger;
        }

        /// <summary>
        /// Blocks on the async decode with GetAwaiter().GetResult(), so a CardReaderException from
        /// decoding reaches the caller unwrapped rather than inside an AggregateException.
        /// </summary>
        public string GetCardId(Guid assetId, Guid customerId, int vendorId, int productId, string rawCard)
        {
            var isMfp24Accessory = _mfp24ReaderDetector.IsMfp24Reader(vendorId, productId);

            string sanitizedCard = isMfp24Accessory
                                       ? DecodeRawCardData(assetId, customerId, rawCard).GetAwaiter().GetResult()
                                       : rawCard;

            return sanitizedCard;
        }

        /// <summary>
        /// Every failure here, including the invalid-settings one thrown inside the try, is logged
        /// and rethrown as a new CardReaderException. The caller therefore sees messages such as
        /// "Failed to fetch card settings: Invalid card settings received from the endpoint." A
        /// null settings array fails in All and ends up the same way.
        /// </summary>
        public async Task<DecodeCardParms[]> GetCardSettingsAsync(Guid customerId, Guid assetId)
        {
            try
            {
                var cardSettings = await _sppSettingsService.GetMfp24CardDecodeConfigAsync(customerId);

                // An empty array passes validation and maps to an empty result, which makes the
                // caller fall back to the default settings.
                if (IsValidCardSettings(cardSettings))
                {
                    var decodeCardSettings = cardSettings.Select(config => new DecodeCardParms
                    {
                        Value = config.CardValue,
                        numBits = config.NumDataBits,
                        LeadParity = config.LeadingParity,
                        TrailParity = config.TrailingParity,
                        CardSize = config.CardSize,
                        FixedFAC_ID = config.FixedFAC_ID,
                        FACDigits = config.FACDigits,
                        IDDigits = config.IDDigits,  
                        SendID = config.SendID,
                        IDBits = config.IDBits,
                        SendFAC = config.SendFAC,
                        FACHex = config.FACHex,
                        IdHex = config.IdHex,  
                        InvertWeigand = config.InvertWeigand,
                        BitMath_64 = config.BitMath_64,
                        RdOnlyCardSize = config.RdOnlyCardSize,
                        FAC_ID_Delim = config.FAC_ID_Delim,
                        ReverseWeigandBytes = config.ReverseWeigandBytes,
                        ReverseWeigandBits = config.ReverseWeigandBits
                    }).ToArray();

                    return decodeCardSettings;
                }

                throw new CardReaderException("Invalid card settings received from the endpoint.");
            }
            catch (Exception ex)
            {
                _logger.Runtime.LogError(Vendor.HP, $"[GetCardSettingsAsync] Exception: {ex.Message}", ex);
                throw new CardReaderException($"Failed to fetch card settings: {ex.Message}");
            }
        }

        /// <summary>
        /// Validates whether the provided card settings are valid by ensuring they meet specific criteria.
        /// </summary>
        /// <param name="cardSettings">Array of Mfp24CardDecodeConfig to be validated.</param>
        /// <returns>Returns true if all card settings are valid; otherwise, false.</returns>
        private bool IsValidCardSettings(Mfp24CardDecodeConfig[] cardSettings)
        {
            // The checks are joined with non-short-circuiting &, so each one is evaluated, and one
            // failing entry rejects the whole array.
            return cardSettings.All(settings =>
            {
                var cardSize = settings.CardSize;
                bool hasCardValue = !string.IsNullOrEmpty(settings.CardValue);
                bool hasDataBits = settings.NumDataBits > 0;
                bool hasValidParity = settings.LeadingParity >= 0 && settings.TrailingParity >= 0;
                bool hasCardSize = cardSize > 0;
                // FACDigits and IDDigits are only required when FixedFAC_ID is on, and IDBits only
                // when SendID is on.
                bool hasValidFixedDigits = !settings.FixedFAC_ID || (settings.FACDigits > 0 && settings.IDDigits > 0);
                bool hasValidIdBits = !settings.SendID || settings.IDBits > 0;
                bool hasValidReadOnlySize = !settings.RdOnlyCardSize || cardSize > 0;
                bool hasDelimiter = settings.FAC_ID_Delim != null;
                // Rejects entries with both reverse flags, which DecodeData would otherwise refuse
                // later.
                bool hasSingleReverse = !settings.ReverseWeigandBytes || !settings.ReverseWeigandBits;

                return hasCardValue & hasDataBits & hasValidParity & hasCardSize & hasValidFixedDigits & hasValidIdBits & hasValidReadOnlySize & hasDelimiter & hasSingleReverse;
            });
        }

        /// <summary>
        /// Cloud settings are only fetched when UseCloudAuthentication is set. A fetch failure
        /// propagates instead of falling back, while a fetch that has no entry for the read card
        /// type falls back to the default list.
        /// </summary>
        private async Task<string> DecodeRawCardData(Guid assetId, Guid customerId, string rawCardData)
        {
            DecodeCardParms desiredConfiguration = null;
            var ccrReader = new CCR_Reader();
            // The reader's readCardType, readDataASCII and numBitsRead are read after this call,
            // so it must come first.
            ccrReader.DecodeReadData(rawCardData);

            DecodeCardParms[] cardConfig = null;

            if (_securePullPrintEnvironment.UseCloudAuthentication)
            {
                cardConfig = await GetCardSettingsAsync(customerId, assetId);
            }

            // Matching compares each setting's Value with the card type that CCR_Reader detected,
            // and the first match wins.
            DecodeCardParms matchingCardSettings = cardConfig?.FirstOrDefault(cs => cs.Value == ccrReader.readCardType);

            if (matchingCardSettings == null)
            {
                matchingCardSettings = _defaultCardDecodeSettingsProvider.DefaultCardDecodeSettings.FirstOrDefault(ds => ds.Value == ccrReader.readCardType);
            }

            var tempSettings = matchingCardSettings;
            if (tempSettings != null)
            {
                desiredConfiguration = tempSettings;
            }

            // When no setting matches, the card cannot be decoded and a CardReaderException is raised.
            if (desiredConfiguration == null)
            {
                throw new CardReaderException($"No card decode settings found for card type: {ccrReader.readCardType}");
            }

            return DecodeData(ccrReader.readDataASCII, ccrReader.numBitsRead, desiredConfiguration);
        }

        /// <summary>
        /// Applies the settings in a fixed order: trim padding, enforce the read-only size, strip
        /// parity, invert, reverse, split ID and FAC, then format each part. Changing that order
        /// changes which bits land in each field.
        /// </summary>
        private string DecodeData(string asciiData, int numCardbits, DecodeCardParms decodeParms)
        {
            var ccrConverter = new CCRDataConverter();
            var decodedBinaryString = new StringBuilder();

            string asciiReorderedBits = ccrConverter.reorderBitsOfByte(asciiData);
            decodedBinaryString.Append(ccrConverter.HexToBin(asciiReorderedBits));

            // Only trailing "0" characters are trimmed, one at a time, stopping at the target
            // length or at the first "1". For example, 28 bits ending "00" with numCardbits 26
            // become 26 bits, but if the last bit is "1" nothing is trimmed.
            if (decodedBinaryString.Length > numCardbits)
            {
                for (var i = decodedBinaryString.ToString().Length; i > 0; i--)
                {
                    if (decodedBinaryString.ToString().Substring(i - 1, 1) == "0")
                    {
                        decodedBinaryString.Remove(i - 1, 1);
                        if (decodedBinaryString.Length == numCardbits) { break; }
                    }
                    else { break; }
                }
            }

            // This is applied after trimming, so CardSize must equal the trimmed length, parity
            // bits included.
            if (decodeParms.RdOnlyCardSize)
            {
                if (decodeParms.CardSize != decodedBinaryString.Length)
                {
                    throw new CardReaderException("Read Only Card Size Enforced: CardSize not match bit length of data");
                }
            }

            // Trailing parity is stripped from the start of the string, leading parity from the
            // end.
            if (decodeParms.TrailParity > 0)
            {
                // Each parity strip checks the current length, so a parity count equal to the
                // length leaves an empty string rather than throwing.
                if (decodeParms.TrailParity <= decodedBinaryString.Length)
                {
                    decodedBinaryString.Remove(0, decodeParms.TrailParity);
                }
                else
                {
                    throw new CardReaderException("Trailing Parity Longer than card data length. Check settings");
                }
            }

            if (decodeParms.LeadParity > 0)
            {
                if (decodeParms.LeadParity <= decodedBinaryString.Length)
                {
                    // The last LeadParity bits are removed. With length 25 and LeadParity 1, the
                    // bit at index 24 is removed.
                    decodedBinaryString.Remove(decodedBinaryString.Length - decodeParms.LeadParity, decodeParms.LeadParity);
                }
                else
                {
                    throw new CardReaderException("Leading Parity Longer than card data length. Check settings");
                }
            }

            if (decodeParms.InvertWeigand)
            {
                ccrConverter.invertBits(ref decodedBinaryString);
            }

            // Default settings are not run through IsValidCardSettings, so this check also covers
            // them.
            if (decodeParms.ReverseWeigandBits && decodeParms.ReverseWeigandBytes)
            {
                throw new CardReaderException("Cannot Set Both Reverse Wiegand Bits and Reverse Weigand Bytes at same time!");
            }

            // Only one reversal applies; after the guard above both cannot be set, and
            // ReverseWeigandBytes is checked first.
            if (decodeParms.ReverseWeigandBytes)
            {
                var strBuild = new StringBuilder();
                strBuild.Append(ccrConverter.swapByteOrder(decodedBinaryString.ToString()));
                decodedBinaryString = null;
                decodedBinaryString = strBuild;
            }
            else if (decodeParms.ReverseWeigandBits)
            {
                var strBuild = new StringBuilder();
                strBuild.Append(ccrConverter.swapBinaryOrder(decodedBinaryString.ToString()));
                decodedBinaryString = strBuild;
            }

            string idPortion;
            string facPortion;
            // The first IDBits bits form the ID and the rest form the FAC: with 24 bits and IDBits
            // 16, bits 0 to 15 are the ID and bits 16 to 23 the FAC. Without SendID the whole
            // string is the ID.
            if (decodeParms.SendID)
            {
                if (decodeParms.IDBits <= decodedBinaryString.ToString().Length)
                {
                    idPortion = decodedBinaryString.ToString().Substring(0, decodeParms.IDBits);
                    // When IDBits equals the length, this Substring gives an empty FAC.
                    facPortion = decodedBinaryString.ToString().Substring(decodeParms.IDBits, decodedBinaryString.Length - decodeParms.IDBits);
                }
                else
                {
                    throw new CardReaderException("IDBits Longer than card data length. Check settings");
                }
            }
            else
            {
                idPortion = decodedBinaryString.ToString();
                facPortion = "";
            }

            var constructedCardId = new StringBuilder();

            // A FAC is only written when both SendFAC and SendID are set; it comes first, followed
            // by FAC_ID_Delim and then the ID.
            if (decodeParms.SendFAC && decodeParms.SendID)
            {
                string facNumber;
                // FACHex takes precedence over BitMath_64; otherwise the 32-bit converter is used.
                if (decodeParms.FACHex)
                {
                    facNumber = ccrConverter.BinToHexHuman(facPortion);
                }
                else if (decodeParms.BitMath_64)
                {
                    facNumber = ccrConverter.BinToDecExtended(facPortion);
                }
                else
                {
                    facNumber = ccrConverter.BinToDec32(facPortion);
                }

                // FixedFAC_ID keeps the last FACDigits characters or left-pads with zeros, so
                // "1234" becomes "234" with FACDigits 3 and "001234" with FACDigits 6.
                if (decodeParms.FixedFAC_ID)
                {
                    if (decodeParms.FACDigits < facNumber.Length)
                    {
                        constructedCardId.Append(facNumber.Substring(facNumber.Length - decodeParms.FACDigits));
                    }
                    else if (decodeParms.FACDigits > facNumber.Length)
                    {
                        for (var i = 1; i <= decodeParms.FACDigits - facNumber.Length; i++)
                        {
                            constructedCardId.Append("0");
                        }

                        constructedCardId.Append(facNumber);
                    }
                    else
                    {
                        constructedCardId.Append(facNumber);
                    }
                }
                else
                {
                    constructedCardId.Append(facNumber);
                }

                constructedCardId.Append(decodeParms.FAC_ID_Delim);
            }

            string idNumber;
            // IdHex is checked before BitMath_64, mirroring the FAC conversion.
            if (decodeParms.IdHex)
            {
                idNumber = ccrConverter.BinToHexHuman(idPortion);
            }
            else if (decodeParms.BitMath_64)
            {
                idNumber = ccrConverter.BinToDecExtended(idPortion);
            }
            else
            {
                idNumber = ccrConverter.BinToDec32(idPortion);
            }

            // The same FixedFAC_ID flag fixes the ID width to IDDigits; for example, ID "56" with
            // IDDigits 5 becomes "00056". Without the flag the converted text is used as is.
            if (decodeParms.FixedFAC_ID)
            {
                if (decodeParms.IDDigits < idNumber.Length)
                {
                    constructedCardId.Append(idNumber.Substring(idNumber.Length - decodeParms.IDDigits));
                }
                else if (decodeParms.IDDigits > idNumber.Length)
                {
                    for (var i = 1; i <= decodeParms.IDDigits - idNumber.Length; i++)
                    {
                        constructedCardId.Append("0");
                    }

                    constructedCardId.Append(idNumber);
                }
                else
                {
                    constructedCardId.Append(idNumber);
                }
            }
            else
            {
                constructedCardId.Append(idNumber);
            }

            return constructedCardId.ToString();
        }
    }

    /// <summary>
    /// Custom exception forcard reader-related issues.
    /// </summary>
    public class CardReaderException : Exception
    {
        public CardReaderException(string message) : base(message) { }
    }
}
