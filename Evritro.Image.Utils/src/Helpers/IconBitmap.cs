// Stand-in for the icon artwork, which the first commit does not hold: draws a plain brand-coloured tile.
using System;
using System.IO;

namespace Evritro.Image.Utils.Helpers
{
    /// <summary>
    /// Draws the application icon (a brand-coloured tile with a white centre) as an uncompressed
    /// Windows bitmap of the requested size and colour depth (16 or 24 bits per pixel).
    /// </summary>
    internal static class IconBitmap
    {
        public const int Pumpkin = 0xFF7518;
        public const int CloudBlue = 0x1E88E5;
        public const int HpBlue = 0x0096D6;

        public static byte[] Create(int width, int height, int bitsPerPixel, int rgb)
        {
            var stride = (width * bitsPerPixel + 31) / 32 * 4;
            var ms = new MemoryStream();
            var w = new BinaryWriter(ms);
            w.Write((byte)'B');
            w.Write((byte)'M');
            w.Write(54 + stride * height);
            w.Write(0);
            w.Write(54);
            w.Write(40);
            w.Write(width);
            w.Write(height);
            w.Write((short)1);
            w.Write((short)bitsPerPixel);
            w.Write(0);
            w.Write(stride * height);
            w.Write(2835);
            w.Write(2835);
            w.Write(0);
            w.Write(0);
            for (var y = height - 1; y >= 0; y--)
            {
                var row = new byte[stride];
                for (var x = 0; x < width; x++)
                {
                    var inner = x >= width / 4 && x < width - width / 4 && y >= height / 4 && y < height - height / 4;
                    var c = inner ? 0xFFFFFF : rgb;
                    int r = (c >> 16) & 0xFF, g = (c >> 8) & 0xFF, b = c & 0xFF;
                    if (bitsPerPixel == 16)
                    {
                        var v = (r >> 3) << 10 | (g >> 3) << 5 | b >> 3;
                        row[x * 2] = (byte)v;
                        row[x * 2 + 1] = (byte)(v >> 8);
                    }
                    else
                    {
                        row[x * 3] = (byte)b;
                        row[x * 3 + 1] = (byte)g;
                        row[x * 3 + 2] = (byte)r;
                    }
                }
                w.Write(row);
            }
            return ms.ToArray();
        }

        public static string CreateBase64(int size, int rgb)
        {
            return Convert.ToBase64String(Create(size, size, 24, rgb));
        }
    }
}
