namespace OXPd.Helpers
{
    /// <summary>
    /// IPP attribute type integer.
    /// </summary>
    public class IppAttributeInteger : IppAttribute
    {
        /// <summary>
        /// The attribute value.
        /// </summary>
        protected int value;

        /// <summary>
        /// Creates an attribute integer.
        /// </summary>
        /// <param name="valueTag">Attribute value IPP tag.</param>
        /// <param name="name">Attribute name.</param>
        /// <param name="value">Attribute value.</param>
        public IppAttributeInteger(byte valueTag, string name, int value)
        {
            this.valueTag = valueTag;
            this.name = name;
            this.value = value;
        }

        /// <summary>
        /// Gets value.
        /// </summary>
        /// <returns>Attribute value.</returns>
        public override object GetValue()
        {
            return value;
        }

        /// <summary>
        /// Gets value bytes.
        /// </summary>
        /// <returns>Value bytes.</returns>
        public override byte[] GetValueBytes()
        {
            return ToByteArray(value);
        }

        /// <summary>
        /// Gets value length bytes.
        /// </summary>
        /// <returns>Value length bytes.</returns>
        protected override byte[] GetValueLengthBytes()
        {
            return IntToShortBytes(4);
        }
    }
}
