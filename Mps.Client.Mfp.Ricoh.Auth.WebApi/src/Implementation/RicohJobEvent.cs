/*
 * Data shapes for a Ricoh job notification. JobData wraps an id, a date, a subscription id and
 * JobInnerData, which carries copy counts, status and optional printing and scanning details.
 * RicohJobEvent pairs that with an access token and per-page events. RicohPage is a value-like
 * page description whose ToString, Equals and GetHashCode all use the same three fields, so equal
 * pages group together in sets and dictionaries.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Mps.Client.Mfp.Ricoh.Auth.WebApi.Implementation
{
    public class JobData
    {
        public string id { get; set; }
        public JobInnerData data { get; set; }
        public DateTime date { get; set; }
        public string subscriptionId { get; set; }
    }

    public class JobInnerData
    {
        public int copies { get; set; }
        public JobDataPrintingInfo printingInfo { get; set; }
        public JobDataScanningInfo scanningInfo { get; set; }
        public string jobId { get; set; }
        public string eventDetail { get; set; }
        public string jobStatus { get; set; }
        public bool defactoJobEnd { get; set; }
    }

    public class JobDataPrintingInfo
    {
        public int printedCopies { get; set; }
        public string jobStatus { get; set; }
        public string trayInUse { get; set; }
    }

    public class JobDataScanningInfo
    {
        public int resetOriginalCount { get; set; }
        public int scannedCount { get; set; }
        public string jobStatus { get; set; }
        public int scannedSheetCount { get; set; }
    }

    /// <summary>
    /// Groups one job notification with the token and the page-level events that belong to it.
    /// </summary>
    public class RicohJobEvent
    {

        public string AccessToken { get; set; }
        public JobData JobData { get; set; }
        public IList<PageEvent> PageEvents { get; set; }
    }

    public class RicohPage
    {
        /// <summary>
        /// Plex and color constants use four distinct values, so a plex value never equals a color
        /// value.
        /// </summary>
        public const int DUPLEX = 2;
        
        public const int SIMPLEX = 1;

        public const int COLOR = 3;

        public const int MONO = 4;

        /// <summary>
        /// Defaults describe a simplex mono page of unknown size.
        /// </summary>
        public string Size { get; set; } = "Unknown";

        public int Plex { get; set; } = SIMPLEX;

        public int Color { get; set; } = MONO;

        public RicohPage()
        {
        }

        public RicohPage(string size, int color, int plex)
        {
            Color = color;
            Plex = plex;
            Size = size;
        }


        /// <summary>
        /// To String override to make two equal objects compare string properly
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Only non-default traits are listed, and Size is always added. For example, color
            // duplex "A4" gives "A4,Color,Duplex", while mono simplex "A4" gives just "A4".
            List<string> parts = new List<string>();
            if (Color == COLOR)
            {
                parts.Add("Color");
            }
            if (Plex == DUPLEX)
            {
                parts.Add("Duplex");
            }
            parts.Add(Size);
            string[] sortedParts = parts.ToArray();
            // Sorting fixes the order of the parts, so equal pages always yield the same string.
            Array.Sort(sortedParts);
            return string.Join(",", sortedParts);
        }

        /// <summary>
        /// Custom equals method to compare two pages, as the values of Plex and Color type represented as int..
        /// ...which would lead to mismatch in case of relation , logical operation and value assignment
        /// </summary>
        /// <param name="obj">object to be compared</param>
        /// <returns></returns>
        public bool Equals(RicohPage obj)
        {
            if (obj == null) return false;
            // This is reference equality, since no == operator is defined. The next line compares
            // the three fields by value.
            if (this == obj) return true;
            return Object.Equals(obj.Color, Color) && Object.Equals(obj.Plex, Plex) && Object.Equals(obj.Size, Size);
        }

        /// <summary>
        /// Custom Equals
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Check for null values and compare run-time types.
            if (obj == null || obj.GetType() != typeof(RicohPage))
                return false;

            // The exact type check above guarantees the cast succeeds. A subclass instance is
            // therefore never equal to a RicohPage.
            RicohPage p = (RicohPage)obj;
            return Equals(p);
        }

        /// <summary>
        /// GetHashCode overriden
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Multiplication binds before XOR, so this is (Size hash * 397) ^ Plex ^ Color. A null
            // Size throws here, and a page whose fields change after it is stored in a hashed
            // collection will not be found again.
            return Size.GetHashCode() * 397 ^ Plex.GetHashCode() ^ Color.GetHashCode();
        }


    }

    /// <summary>
    /// One page-level count record from the device, with mode, paper and count values as it
    /// supplies them.
    /// </summary>
    public class PageEvent
    {
        public string colorMode { get; set; }
        public string userId { get; set; }
        public string duplexMode { get; set; }
        public string paperKind { get; set; }
        public string paperSize { get; set; }
        public int countType { get; set; }
        public int sendCount { get; set; }
        public int sendTime { get; set; }
        public int count { get; set; }
    }
}
