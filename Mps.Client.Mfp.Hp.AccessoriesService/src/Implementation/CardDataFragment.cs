/*
 * Holds one chunk of card-reader text with its sequence ordinal, and flags on construction whether
 * the chunk holds a carriage-return delimiter and whether it looks malformed; instances sort by
 * ordinal.
 */
using System;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation
{
    public class CardDataFragment : IComparable<CardDataFragment>
    {
        public string CardString { get; }
        public long Ordinal { get; }

        public bool HasDelimiter { get;  }

        public bool BadFragment { get; }

        const char delimiter = '\r';

        const char keyup = '\0';

        public CardDataFragment(string partialCardString, long ordinal)
        {
            CardString = partialCardString;
            Ordinal = ordinal;

            // BadFragment is set for more than one '\r' or for an empty string; a null string
            // throws here.
            var lastIndex = CardString.LastIndexOf(delimiter.ToString());

            if(lastIndex > -1)
            {
                HasDelimiter = true;

                if(CardString.IndexOf(delimiter.ToString()) != lastIndex)
                {
                    BadFragment = true;
                }
            }
            else if(CardString.Length == 0)
            {
                BadFragment = true;
            }
        }

        /// <summary>
        /// Gives ascending ordinal order; a null other throws.
        /// </summary>
        public int CompareTo(CardDataFragment other)
        {
            return Ordinal.CompareTo(other.Ordinal);
        }
    }
}
