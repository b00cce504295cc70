using System.Linq;

namespace Mps.Client.Mfp.Hp.AccessoriesService.Implementation
{
    /// <summary>
    /// Text of the HID keyboard usage codes (US layout), indexed by code; codes without text give "".
    /// Enter gives the carriage return that ends a card read.
    /// </summary>
    internal static class KeyboardTableConstants
    {
        public static readonly string[] KbdTable = Build("\0\0\0\0abcdefghijklmnopqrstuvwxyz1234567890\r\0\0\t -=[]\\#;'`,./");

        public static readonly string[] KbdTableShifted = Build("\0\0\0\0ABCDEFGHIJKLMNOPQRSTUVWXYZ!@#$%^&*()\r\0\0\t _+{}|~:\"~<>?");

        private static string[] Build(string keys)
        {
            return Enumerable.Range(0, 256).Select(i => i < keys.Length && keys[i] != '\0' ? keys[i].ToString() : "").ToArray();
        }
    }
}
