using System.Collections.Generic;

namespace OXPd.Helpers
{
    /// <summary>
    /// IPP attribute group.
    /// </summary>
    public class IppAttributeGroup
    {
        private byte tag;
        private List<IIppAttribute> attributes;

        /// <summary>
        /// Gets attributes.
        /// </summary>
        public IList<IIppAttribute> Attributes
        {
            get
            {
                // Returns a read-only view; attributes can be added only through AddAttribute,
                // which does not check for null or duplicate names.
                return attributes.AsReadOnly();
            }
        }

        /// <summary>
        /// Adds attribute to group.
        /// </summary>
        /// <param name="attribute">The attribute to add.</param>
        public void AddAttribute(IIppAttribute attribute)
        {
            // Attributes are written in the order they are added, and the order is kept, so a
            // value with a null name must be added right after the attribute it belongs to.
            attributes.Add(attribute);
        }

        /// <summary>
        /// Add string attribute to group.
        /// </summary>
        /// <param name="valueTag">The attribute value IPP tag.</param>
        /// <param name="name">Attribute name.</param>
        /// <param name="value">Attribute value.</param>
        public void AddAttribute(IppConstants.IppTag valueTag, string name, string value)
        {
            AddAttribute(IppAttributeFactory.CreateIppAttribute(valueTag, name, value));
        }

        /// <summary>
        /// Add integer attribute to group.
        /// </summary>
        /// <param name="valueTag">The attribute value IPP tag.</param>
        /// <param name="name">Attribute name.</param>
        /// <param name="value">Attribute value.</param>
        public void AddAttribute(IppConstants.IppTag valueTag, string name, int value)
        {
            AddAttribute(IppAttributeFactory.CreateIppAttribute(valueTag, name, value));
        }

        /// <summary>
        /// Create a IPP attribute group using a byte constant.
        /// </summary>
        /// <param name="tag">The IPP tag associated with the attribute group.</param>
        public IppAttributeGroup(byte tag)
        {
            this.tag = tag;
            this.attributes = new List<IIppAttribute>();
        }

        /// <summary>
        /// Create a IPP attribute group using a IppTag constant.
        /// </summary>
        /// <param name="tag">The IPP tag associate with the attribute group.</param>
        public IppAttributeGroup(IppConstants.IppTag tag)
            : this((byte)tag)
        {
        }

        /// <summary>
        /// Gets attribute group tag.
        /// </summary>
        public byte Tag
        {
            get
            {
                return this.tag;
            }
        }

        /// <summary>
        /// Gets atttribute group bytes.
        /// </summary>
        /// <returns>The attribute group bytes.</returns>
        public byte[] GetBytes()
        {
            // The group tag is written once, then every attribute. No end-of-attributes tag is
            // added here, so the caller writes it after the last group.
            List<byte> retLst = new List<byte>();

            // add the group tag
            retLst.Add(this.tag);

            // for each attribute
            foreach (IIppAttribute attribute in this.attributes)
            {
                // add the attribute
                retLst.AddRange(attribute.GetBytes());
            }

            return retLst.ToArray();
        }

        /// <summary>
        /// Convert attribute group to string.
        /// </summary>
        /// <returns>String representation of attribute group.</returns>
        public override string ToString()
        {
            return string.Format("[tag=0x{0:X2}, count={1}]", this.tag, this.attributes.Count);
        }
    }
}
