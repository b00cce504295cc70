using System.Text;

namespace OXPd.Helpers
{
    /// <summary>
    /// IPP attribute type string.
    /// </summary>
    public class IppAttributeString : IppAttribute
    {
        /// <summary>
        /// Attribute value.
        /// </summary>
        protected string value;

        /// <summary>
        /// Crates attribute string.
        /// </summary>
        /// <param name="valueTag">Attribute value IPP tag.</param>
        /// <param name="name">Attribute name.</param>
        /// <param name="value">Attribute value.</param>
        public IppAttributeString(byte valueTag, string name, string value)
        {
            this.valueTag = valueTag;
            this.name = name;
            this.value = value;
        }

        /// <summary>
        /// Get value as byte array.
        /// </summary>
        /// <returns>Attribute value.</returns>
        public override byte[] GetValueBytes()
        {
            if (value != null)
            {
                // Returns null for a null value, and GetBytes then writes only a zero length.
                return Encoding.ASCII.GetBytes(value);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets value length bytes.
        /// </summary>
        /// <returns>Value length bytes.</returns>
        protected override byte[] GetValueLengthBytes()
        {
            // Counts characters, not encoded bytes; with ASCII encoding each character is one
            // byte, so the two agree.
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
