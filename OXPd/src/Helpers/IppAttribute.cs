using System.Text;

namespace OXPd.Helpers
{
    /// <summary>
    /// Abstract IPP attribute.
    /// </summary>
    public abstract class IppAttribute : IIppAttribute
    {
        /// <summary>
        /// Value type IPP tag.
        /// </summary>
        protected byte valueTag;

        /// <summary>
        /// Operation attribute name.
        /// </summary>
        protected string name;

        /// <summary>
        /// Gets value length bytes.
        /// </summary>
        /// <returns>Value length bytes.</returns>
        protected abstract byte[] GetValueLengthBytes();

        /// <summary>
        /// Gets value bytes.
        /// </summary>
        /// <returns>Value bytes.</returns>
        public abstract byte[] GetValueBytes();

        /// <summary>
        /// Gets value.
        /// </summary>
        /// <returns>Value.</returns>
        public abstract object GetValue();

        /// <summary>
        /// Gets value IPP tag.
        /// </summary>
        /// <returns>The value IPP tag.</returns>
        public byte GetValueTag()
        {
            return valueTag;
        }

        /// <summary>
        /// Gets attribute name.
        /// </summary>
        /// <returns>Attribute name.</returns>
        public string GetName()
        {
            return name;
        }

        /// <summary>
        /// Gets attribute name bytes.
        /// </summary>
        /// <returns>The name bytes.</returns>
        public byte[] GetNameBytes()
        {
            if (name != null)
            {
                return Encoding.ASCII.GetBytes(name);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets attribute name length bytes.
        /// </summary>
        /// <returns>The name length butes.</returns>
        public byte[] GetNameLengthBytes()
        {
            if (name != null)
            {
                return IntToShortBytes(name.Length);
            }
            else
            {
                return IntToShortBytes(0);
            }
        }

        /// <summary>
        /// Gets attribute bytes.
        /// </summary>
        /// <returns>The attribute bytes.</returns>
        public byte[] GetBytes()
        {
            System.Collections.Generic.List<byte> retLst = new System.Collections.Generic.List<byte>();

            // Wire layout of one attribute: value tag (1 byte), name length (2 bytes, big-endian),
            // name, value length (2 bytes), value. For tag 0x21, name "job-id" and value 7 the
            // bytes are 21 00 06 "job-id" 00 04 00 00 00 07.
            retLst.Add(this.valueTag);
            retLst.AddRange(this.GetNameLengthBytes());
            // A null name writes only a zero length and no name bytes; this is how an added value
            // for the preceding attribute is written.
            if (name != null)
            {
                retLst.AddRange(this.GetNameBytes());
            }
            retLst.AddRange(this.GetValueLengthBytes());
            // Value bytes are skipped when GetValue is null, while the length written above is
            // already zero in that case.
            if (this.GetValue() != null)
            {
                retLst.AddRange(this.GetValueBytes());
            }

            return retLst.ToArray();
        }

        /// <summary>
        /// Converts attribute to string.
        /// </summary>
        /// <returns>String that represents the attribute.</returns>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder(string.Format("[valueTag=0x{0:X2}, name=", this.valueTag));
            if (name == null)
            {
                sb.Append("null");
            }
            else
            {
                sb.Append(name);
            }
            if (this.GetValue() != null)
            {
                sb.Append(", value=0x[");
                bool isAscii = true;
                bool isFirst = true;
                foreach (byte b in this.GetValueBytes())
                {
                    // Any byte outside printable ASCII 0x20 to 0x7E drops the extra ascii
                    // rendering; the hex dump is always written.
                    if (b < 0x20)
                    {
                        isAscii = false;
                    }
                    if (b > 0x7e)
                    {
                        isAscii = false;
                    }
                    if (isFirst)
                    {
                        isFirst = false;
                    }
                    else
                    {
                        sb.Append(" ");
                    }
                    sb.Append(string.Format("{0:x2}", b));
                }
                sb.Append("]");
                if (isAscii)
                {
                    try
                    {
                        sb.Append(", ascii=[");
                        sb.Append(Encoding.ASCII.GetString(GetValueBytes()));
                        sb.Append("]");
                    }
                    catch { }
                }
            }

            sb.Append("]");

            return sb.ToString();
        }

        /// <summary>
        /// Converts integer to byte array.
        /// </summary>
        /// <param name="value">Interger to convert.</param>
        /// <returns>Converted integer.</returns>
        public static byte[] ToByteArray(int value)
        {
            return new byte[] {
                (byte) (value>>24),
                (byte) (value>>16),
                (byte) (value>> 8),
                (byte)  value};
        }

        /// <summary>
        /// Converts unsigned integer to byte array.
        /// </summary>
        /// <param name="value">Unsigned interger to convert.</param>
        /// <returns>Converted unsigned integer.</returns>
        public static byte[] ToByteArray(uint value)
        {
            return new byte[] {
                (byte) (value>>24),
                (byte) (value>>16),
                (byte) (value>> 8),
                (byte)  value};
        }

        /// <summary>
        /// Converts integer to byte array containing short bytes.
        /// </summary>
        /// <param name="value">Intgeger to convert.</param>
        /// <returns>Converted integer.</returns>
        public static byte[] IntToShortBytes(int value)
        {
            // Convert.ToInt16 throws OverflowException for values above 32767, so a name or value
            // longer than that cannot be encoded.
            return ToByteArray(System.Convert.ToInt16(value));
        }

        /// <summary>
        /// Converts 16-bit integer to byte array.
        /// </summary>
        /// <param name="value">Integer to convert.</param>
        /// <returns>Converted integer.</returns>
        public static byte[] ToByteArray(short value)
        {
            return new byte[] {
                (byte) (value>>8),
                (byte)  value};
        }
    }

    /// <summary>
    /// IPP attribute type bytes.
    /// </summary>
    public class IppAttributeBytes : IppAttribute
    {
        /// <summary>
        /// Attribute value.
        /// </summary>
        protected byte[] value;

        /// <summary>
        /// Creates attribute bytes.
        /// </summary>
        /// <param name="valueTag">Attribute value IPP tag.</param>
        /// <param name="name">Attribute name.</param>
        /// <param name="value">Attribute value.</param>
        public IppAttributeBytes(byte valueTag, string name, byte[] value)
        {
            this.valueTag = valueTag;
            this.name = name;
            this.value = value;
        }

        /// <summary>
        /// Gets attribute value bytes.
        /// </summary>
        /// <returns>Attribute value bytes.</returns>
        public override byte[] GetValueBytes()
        {
            return value;
        }

        /// <summary>
        /// Gets value length bytes.
        /// </summary>
        /// <returns>Value length bytes.</returns>
        protected override byte[] GetValueLengthBytes()
        {
            // The length is taken from the array, and a null array is written as length zero with
            // no value bytes.
            if (value != null)
            {
                return IntToShortBytes(value.Length);
            }
            else
            {
                return IntToShortBytes(0);
            }
        }

        /// <summary>
        /// Gets value.
        /// </summary>
        /// <returns>Value.</returns>
        public override object GetValue()
        {
            return value;
        }
    }
}
