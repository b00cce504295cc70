/*
 * Describes one page by paper size, plex and color, with value equality for comparing pages. Plex
 * and color are ints drawn from one shared constant set, defaulting to simplex and mono.
 */
using System.Collections.Generic;

namespace Mps.Client.Mfp.Km.OpenApiService.Implementation;

public class Page
{
    public const int DUPLEX = 2;
    public const int SIMPLEX = 1;
    public const int COLOR = 3;
    public const int MONO = 4;

    private string size = "Unknown";
    private int plex = SIMPLEX;
    private int color = MONO;

    public string Size { get => size; set => size = value; }
    public int Plex { get => plex; set => plex = value; }
    public int Color { get => color; set => color = value; }

    public Page() { }
    public Page(string size, int color, int plex)
    {
        Color = color;
        Plex = plex;
        Size = size;
    }

    /// <summary>
    /// Builds a key from size plus any Color or Duplex token, sorted and joined by commas; mono and
    /// simplex add no token. Example: A4, COLOR, DUPLEX gives "A4,Color,Duplex".
    /// </summary>
    public override string ToString()
    {
        string toString = "";

        List<string> toSortList = new List<string>();
        if (Color == COLOR)
        {
            toSortList.Add("Color");
        }
        if (Plex == DUPLEX)
        {
            toSortList.Add("Duplex");
        }
        toSortList.Add(Size);

        var toSort = toSortList.ToArray();
        System.Array.Sort(toSort);
        for (var i = 0; i < toSort.Length - 1; i++)
        {
            toString += toSort[i] + ",";
        }
        toString += toSort[toSort.Length - 1];
        return toString;
    }

    public bool Equals(Page obj)
    {
        if (obj == null)
        {
            return false;
        }

        if (ReferenceEquals(this, obj))
        {
            return true;
        }

        return Equals(obj.Color, Color) && Equals(obj.Plex, Plex) && Equals(obj.Size, Size);
    }

    public override bool Equals(object obj)
    {
        if (obj == null)
        {
            return false;
        }

        // Requires an exact type match, so a derived-type instance never equals a Page.
        if (obj.GetType() != typeof(Page))
        {
            return false;
        }

        return Equals((Page)obj);
    }

    public override int GetHashCode()
    {
        // Multiplication binds before XOR: (Size hash × 397) ^ Plex ^ Color, using the same fields
        // as Equals.
        return Size.GetHashCode() * 397 ^ Plex.GetHashCode() ^ Color.GetHashCode();
    }
}
