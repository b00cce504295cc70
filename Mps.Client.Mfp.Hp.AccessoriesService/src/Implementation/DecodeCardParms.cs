/*
 * Holds one card type's decode settings as plain public fields. DefaultCardDecodeSettingsProvider
 * fills them from a DataDecodeDefaults.xml entry.
 */
namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation
{
    public class DecodeCardParms
    {
        // Decode Settings
        public string Value;

        /// <summary>
        /// Taken from the entry's NumDataBits value.
        /// </summary>
        public int numBits;

        /// <summary>
        /// Taken from the entry's LeadingParity value, as TrailParity is from TrailingParity.
        /// </summary>
        public int LeadParity;

        public int TrailParity;

        public bool SendFAC;

        public bool FACHex;

        public bool SendID;

        public bool IdHex;

        public int IDBits;

        public bool FixedFAC_ID;

        public int FACDigits;

        public int IDDigits;

        public int CardSize;

        public bool RdOnlyCardSize;

        public bool InvertWeigand;

        public string FAC_ID_Delim;

        public bool BitMath_64;

        public bool ReverseWeigandBytes;

        public bool ReverseWeigandBits;
    }

}
