/*
 * Formats byte arrays as debug strings: ASCII text, length with MD5 digest, or comma-separated hex
 * bytes. A null array gives an empty string for text and the literal "null" for the other two.
 */
using System.Security.Cryptography;
using System.Text;

namespace OXPd.Common
{
    public class ByteArrayHelpers
    {
        public static string ByteArrayToString(byte[] data)
        {
            if (data == null)
                return string.Empty;

            try
            {
                return new ASCIIEncoding().GetString(data);
            }
            catch (System.Exception e)
            {
                // A decoding error is returned as the exception message instead of propagating, so
                // the caller still gets a string.
                return e.Message;
            }
        }

        public static string ByteArraySize(byte[] data)
        {
            if (data == null)
                return "null";

            StringBuilder sb = new StringBuilder();
            sb.Append("[len=");
            sb.Append(data.Length);
            sb.Append(" MD5=");
            using (MD5CryptoServiceProvider md5Hash = new MD5CryptoServiceProvider())
            {
                // The 16-byte digest becomes 32 uppercase hex digits through X2, so a 3-byte array
                // yields "[len=3 MD5=" followed by 32 digits and "]".
                byte[] hash = md5Hash.ComputeHash(data);
                foreach (var item in hash)
                {
                    sb.Append(item.ToString("X2"));
                }
                sb.Append("]");
            }

            return sb.ToString();
        }

        public static string ByteArrayAsHex(byte[] data)
        {
            if (data == null)
                return "null";

            StringBuilder sb = new StringBuilder();
            sb.Append("[len=");
            sb.Append(data.Length);
            sb.Append(" value(hex)=");
            // The flag drops the comma before the first byte: {0x0A, 0xFF} gives "[len=2
            // value(hex)=0A,FF]", and an empty array gives "[len=0 value(hex)=]".
            bool first = true;
            foreach (var item in data)
            {
                if (first == true)
                {
                    first = false;
                }
                else
                {
                    sb.Append(",");
                }
                sb.Append(item.ToString("X2"));
            }
            sb.Append("]");
            return sb.ToString();
        }
    }
}
