/*
 * Describes one page by paper size, plex and colour with value equality, so pages can be compared
 * and hashed by value. Plex and Color draw on one set of integer codes (SIMPLEX 1, DUPLEX 2, COLOR
 * 3, MONO 4), and a new page defaults to an "Unknown" size, simplex and mono.
 */
using System;
using System.Collections.Generic;

namespace ElteLix.Mps.Client.Mfp.Hp.Statistics.Implementation
{
    public class Page
    {
        public const int DUPLEX = 2;
        public const int SIMPLEX = 1;
        public const int COLOR = 3;
        public const int MONO = 4;

        private string size = "Unknown";
        private int plex = SIMPLEX;
        private int color = MONO;

        public string Size
        {
            get { return size; }
            set { size = value; }
        }

        public int Plex
        {
            get { return plex; }
            set { plex = value; }
        }

        public int Color
        {
            get { return color; }
            set { color = value; }
        }

        public Page()
        {
        }

        public Page(string size, int color, int plex)
        {
            Color = color;
            Plex = plex;
            Size = size;
        }

        /// <summary>
        /// Sorts the parts with Array.Sort before joining them with commas. A colour duplex "A4"
        /// page gives "A4,Color,Duplex", and a mono simplex page gives just the size. The size is
        /// always added, so the list is never empty.
        /// </summary>
        public override string ToString()
        {
            string result = "";
            List<string> asList = new List<string>();
            if (Color == Page.COLOR)
                asList.Add("Color");

            if (Plex == Page.DUPLEX)
                asList.Add("Duplex");
            asList.Add(Size);

            string[] list = asList.ToArray();
            Array.Sort(list);
            for(int i = 0; i < (list.Length - 1); i++)
            {
                result += list[i] + ",";
            }
            result += list[list.Length - 1];

            return result;
        }

        public bool Equals(Page obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            if (ReferenceEquals(this, obj)) return true;
            return Equals(obj.Color, Color) && Equals(obj.Plex, Plex) && Equals(obj.Size, Size);
        }

        public override bool Equals(object obj)
        {
            if (ReferenceEquals(null, obj)) return false;
            // Requires the exact type Page, so an instance of a derived type never equals a Page.
            if (obj.GetType() != typeof(Page)) return false;
            return Equals((Page)obj);
        }

        public override int GetHashCode()
        {
            // Throws if Size is null. Equal pages give equal hashes because the hash uses the same
            // three fields as Equals.
            var hashCode = Size.GetHashCode();
            hashCode = (hashCode * 397) ^ Plex.GetHashCode();
            hashCode = hashCode ^ Color.GetHashCode();
            return hashCode;
        }
    }
}
