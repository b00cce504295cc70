namespace OXPd.Helpers
{
    /// <summary>
    /// Creates IPP attributes.
    /// </summary>
    public class IppAttributeFactory
    {
        /// <summary>
        /// Create a signed integer attribute.
        /// </summary>
        /// <param name="valueTag">Attribute value IPP tag.</param>
        /// <param name="name">Attribute name.</param>
        /// <param name="value">Attribute value.</param>
        /// <returns>IPP signed integer attribute.</returns>
        public static IIppAttribute CreateIppAttribute(byte valueTag, string name, int value)
        {
            // Each overload pair takes the tag either as a raw byte or as an IppTag; the enum form
            // is only cast to its byte value.
            return new IppAttributeInteger(valueTag, name, value);
        }

        /// <summary>
        /// Create a signed integer attribute.
        /// </summary>
        /// <param name="valueTag">Attribute value IPP tag.</param>
        /// <param name="name">Attribute name.</param>
        /// <param name="value">Attribute value.</param>
        /// <returns>IPP signed integer attribute.</returns>
        public static IIppAttribute CreateIppAttribute(IppConstants.IppTag valueTag, string name, int value)
        {
            // The tag is not checked against the value type, so an integer attribute can be built
            // with a string tag.
            return new IppAttributeInteger((byte)valueTag, name, value);
        }

        /// <summary>
        /// Creates an ascii string attribute.
        /// </summary>
        /// <param name="valueTag">Attribute value IPP tag.</param>
        /// <param name="name">Attribute name.</param>
        /// <param name="value">Attribute value.</param>
        /// <returns>IPP ascii string attribute.</returns>
        public static IIppAttribute CreateIppAttribute(byte valueTag, string name, string value)
        {
            // The string is encoded as ASCII, so characters outside ASCII are replaced before
            // sending.
            return new IppAttributeString(valueTag, name, value);
        }

        /// <summary>
        /// Creates an ascii string attribute.
        /// </summary>
        /// <param name="valueTag">Attribute value IPP tag.</param>
        /// <param name="name">Attribute name.</param>
        /// <param name="value">Attribute value.</param>
        /// <returns>IPP ascii string attribute.</returns>
        public static IIppAttribute CreateIppAttribute(IppConstants.IppTag valueTag, string name, string value)
        {
            return new IppAttributeString((byte)valueTag, name, value);
        }

        /// <summary>
        /// Creates an byte array attribute.
        /// </summary>
        /// <param name="valueTag">Attribute value IPP tag.</param>
        /// <param name="name">Attribute name.</param>
        /// <param name="value">Attribute value.</param>
        /// <returns>IPP byte array attribute.</returns>
        public static IIppAttribute CreateIppAttribute(byte valueTag, string name, byte[] value)
        {
            // The array is kept as given, not copied, so later changes to it show up in the
            // encoded bytes.
            return new IppAttributeBytes(valueTag, name, value);
        }

        /// <summary>
        /// Creates an byte array attribute.
        /// </summary>
        /// <param name="valueTag">Attribute value IPP tag.</param>
        /// <param name="name">Attribute name.</param>
        /// <param name="value">Attribute value.</param>
        /// <returns>IPP byte array attribute.</returns>
        public static IIppAttribute CreateIppAttribute(IppConstants.IppTag valueTag, string name, byte[] value)
        {
            return new IppAttributeBytes((byte)valueTag, name, value);
        }

        /// <summary>
        /// Create a data string attribute with null name.
        /// </summary>
        /// <param name="valueTag">Attribute value IPP tag.</param>
        /// <param name="value">Attribute value.</param>
        /// <returns>IPP ascii string attribute with null name.</returns>
        public static IIppAttribute CreateIppAttribute(byte valueTag, string value)
        {
            // A null name gives a zero name length on the wire, which marks an added value of the
            // attribute before it in the group.
            return new IppAttributeString(valueTag, null, value);
        }

        /// <summary>
        /// Create a data string attribute with null name.
        /// </summary>
        /// <param name="valueTag">Attribute value IPP tag.</param>
        /// <param name="value">Attribute value.</param>
        /// <returns>IPP ascii string attribute with null name.</returns>
        public static IIppAttribute CreateIppAttribute(IppConstants.IppTag valueTag, string value)
        {
            return new IppAttributeString((byte)valueTag, null, value);
        }
    }
}
