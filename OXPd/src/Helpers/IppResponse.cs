/*
 * Parses a raw IPP reply into header fields, attribute groups and trailing data, and looks up
 * attribute values by group tag, value tag and name. The constructor reads the header, then groups
 * until the end-of-attributes tag, then the rest as data; any exception during that sequence marks
 * the response invalid and resets every parsed field. After that, each parsed-field getter and
 * each lookup throws TranslatorException on an invalid response, while IsValid, OriginalResponse
 * and ToString stay usable. The typed helpers at the end fix the group, value tag and name for
 * common printer and job attributes.
 */
using OXPd.Common;
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace OXPd.Helpers
{
    public class IppResponse
    {
        /// <summary>
        /// Set before parsing, so the raw bytes stay readable even after a failed parse.
        /// </summary>
        private byte[] originalResponse;
        private byte majorVersionNumber;
        private byte minorVersionNumber;
        private short statusCode;
        private int requestId;
        private List<IppAttributeGroup> attributeGroups = new List<IppAttributeGroup>();
        private byte[] data;

        private bool isValid = true;
        /// <summary>
        /// Exception that made parsing fail; null while the response is valid.
        /// </summary>
        protected Exception invalidCause;

        public bool IsValid
        {
            get
            {
                return this.isValid;
            }
        }

        public byte MajorVersionNumber
        {
            get
            {
                if (!this.isValid)
                {
                    throw new TranslatorException("This IPP Response is not valid");
                }

                return this.majorVersionNumber;
            }
        }

        public byte MinorVersionNumber
        {
            get
            {
                if (!this.isValid)
                {
                    throw new TranslatorException("This IPP Response is not valid");
                }

                return this.minorVersionNumber;
            }
        }

        public byte[] OriginalResponse
        {
            get
            {
                return this.originalResponse;
            }
        }

        public int RequestId
        {
            get
            {
                if (!this.isValid)
                {
                    throw new TranslatorException("This IPP Response is not valid");
                }

                return this.requestId;
            }
        }

        public IList<IppAttributeGroup> AttributeGroups
        {
            get
            {
                if (!this.isValid)
                {
                    throw new TranslatorException("This IPP Response is not valid");
                }

                // Returned as a read-only wrapper, so callers cannot add or remove groups.
                return this.attributeGroups.AsReadOnly();
            }
        }

        public short StatusCode
        {
            get
            {
                if (!this.isValid)
                {
                    throw new TranslatorException("This IPP Response is not valid");
                }

                return this.statusCode;
            }
        }

        public byte[] Data
        {
            get
            {
                if (!this.isValid)
                {
                    throw new TranslatorException("This IPP Response is not valid");
                }

                return this.data;
            }
        }

        public IppResponse(byte[] response)
        {
            if (response == null)
            {
                return;
            }

            // Clone gives this object its own copy; parsing reads the caller's array through a
            // non-writable MemoryStream.
            this.originalResponse = (byte[])response.Clone();

            try
            {
                using (var stream = new MemoryStream(response, false))
                using (var reader = new IppBinaryReader(stream))
                {
                    this.readHeader(reader);

                    this.readAttributes(reader);
                    this.readData(reader);
                }
            }
            catch (Exception e)
            {
                // Resetting ensures a partly parsed reply exposes nothing; for example, a reply
                // cut off mid-attribute fails on a later read and ends with zero groups and null
                // data.
                this.isValid = false;
                this.invalidCause = e;

                this.data = null;
                this.majorVersionNumber = 0;
                this.minorVersionNumber = 0;
                this.requestId = 0;
                this.attributeGroups = new List<IppAttributeGroup>();
                this.statusCode = 0;
            }
        }

        private void readData(IppBinaryReader reader)
        {
            this.data = reader.ReadToEnd();
        }

        private void readAttributes(IppBinaryReader reader)
        {
            //Last attribute group tag will be IPP_END_OF_ATTRIBUTES
            while (true)
            {
                // Each group starts with its tag byte, and the loop ends only on the
                // end-of-attributes tag; a reply without that tag reads past the end of the
                // stream, and the resulting exception marks the response invalid.
                var attributeGroup = reader.ReadByte();
                if (attributeGroup == IppConstants.IPP_END_OF_ATTRIBUTES)
                {
                    break;
                }
                this.ParseAttributeGroup(reader, attributeGroup);
            }
        }

        private void ParseAttributeGroup(IppBinaryReader reader, byte attributeGroupId)
        {
            var ippAttributeGroup = new IppAttributeGroup(attributeGroupId);
            // Declared outside the loop so that a zero name length reuses the previous attribute's
            // name. IPP sends extra values of a multi-valued attribute with an empty name, and
            // here each one becomes a separate IppAttribute carrying the same name; a group whose
            // first attribute has no name leaves it null.
            string attributeName = null;
            // Reads attributes until the next byte is a delimiter tag (the next group tag or the
            // end tag); the tag is only peeked, so readAttributes consumes it.
            while (!this.IsDelimiterTag(reader.PeekChar()))
            {
                var valueTag = reader.ReadByte();
                var nameLength = reader.ReadInt16();
                if (nameLength != 0)
                {
                    attributeName = reader.ReadString(nameLength);
                }
                var valueLength = reader.ReadInt16();
                var value = reader.ReadBytes(valueLength);
                var ippAttribute = IppAttributeFactory.CreateIppAttribute(valueTag, attributeName, value);
                ippAttributeGroup.AddAttribute(ippAttribute);
            }
            this.attributeGroups.Add(ippAttributeGroup);
        }

        /// <summary>
        /// Delimiter tags occupy 0x00 through 0x0F; a PeekChar result of -1 at end of stream lies
        /// outside that range, so parsing keeps reading and then fails.
        /// </summary>
        private bool IsDelimiterTag(int value)
        {
            return value >= 0x00 && value <= 0x0F;
        }


        private void readHeader(BinaryReader reader)
        {
            majorVersionNumber = reader.ReadByte();
            minorVersionNumber = reader.ReadByte();
            // Reads 8 bytes in all: two version bytes, a 16-bit status code where the request had
            // its operation id, and a 32-bit request id.
            statusCode = reader.ReadInt16();
            requestId = reader.ReadInt32();
        }

        /// <summary>
        /// Stays usable on an invalid response, printing only the size of the original bytes.
        /// </summary>
        public override string ToString()
        {
            var sb = new StringBuilder("[");
            if (this.isValid)
            {
                sb.AppendFormat("major=0x{0:X2}", majorVersionNumber);
                sb.AppendFormat(", minor=0x{0:X2}", minorVersionNumber);
                sb.AppendFormat(", statusCode=0x{0:X4}", statusCode);
                sb.AppendFormat(", requestId=0x{0:X8}", requestId);
                sb.Append(", #ofGroups=" + this.attributeGroups.Count);
                sb.Append(", sizeOfData=" + (this.data == null ? 0 : this.data.Length));
            }
            else
            {
                sb.Append("INVALID IPP RESPONSE, sizeOfOrginalResponse=" + (this.originalResponse == null ? 0 : this.originalResponse.Length));
            }
            sb.Append("]");
            return sb.ToString();
        }

        public int GetAttributeIntegerValue(IppConstants.IppTag groupTag, IppConstants.IppTag valueTag, string name)
        {
            return this.GetAttributeIntegerValue((byte)groupTag, (byte)valueTag, name);
        }

        /// <summary>
        /// Returns the first attribute across all groups that matches group tag, value tag and
        /// name, converting its big-endian value bytes to an int. On little-endian hosts a copy is
        /// reversed first: bytes 00 00 00 05 become 05 00 00 00 and read as 5. A match whose bytes
        /// fail to convert, such as a value shorter than four bytes, is skipped and the search
        /// continues; if none converts, the not-found exception is thrown.
        /// </summary>
        public int GetAttributeIntegerValue(byte groupTag, byte valueTag, string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException(@"name");
            }

            if (!this.isValid)
            {
                throw new TranslatorException("This IPP Response is not valid");
            }

            if (this.attributeGroups == null)
            {
                throw new TranslatorException("No attribute groups");
            }

            //Look through all attribute groups
            foreach (var group in this.attributeGroups)
            {
                //group is not null, attributes are not null
                if (group.Attributes != null &&
                    group.Tag == groupTag)
                {
                    //Find the value with the same valuetag and name
                    foreach (var attribute in group.Attributes)
                    {
                        if ((attribute.GetValueTag() == valueTag) &&
                            (attribute.GetName() == name))
                        {
                            try
                            {
                                var b = attribute.GetValueBytes();
                                if (!BitConverter.IsLittleEndian)
                                {
                                    return BitConverter.ToInt32(b, 0);
                                }
                                var c = new byte[b.Length];
                                Array.Copy(b, c, b.Length);
                                Array.Reverse(c);
                                return BitConverter.ToInt32(c, 0);
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }

            //All conditions fell thru so replace with a reason
            throw new TranslatorException("Integer attribute not found");
        }

        public string GetAttributeStringValue(IppConstants.IppTag groupTag, IppConstants.IppTag valueTag, string name)
        {
            return this.GetAttributeStringValue((byte)groupTag, (byte)valueTag, name);
        }

        /// <summary>
        /// Returns the first match whose value bytes are non-null, decoded as ASCII, so a
        /// multi-valued attribute yields only its first value. Encoding.ASCII turns bytes above
        /// 0x7F into '?', so non-ASCII text comes back altered.
        /// </summary>
        public string GetAttributeStringValue(byte groupTag, byte valueTag, string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException(@"name");
            }

            if (!this.isValid)
            {
                throw new TranslatorException("This IPP Response is not valid");
            }

            if (this.attributeGroups == null)
            {
                throw new TranslatorException("No attribute groups");
            }

            //Look through all attribute groups
            foreach (var group in this.attributeGroups)
            {
                //group is not null, attributes are not null
                if (group.Attributes != null &&
                    group.Tag == groupTag)
                {
                    //Find the value with the same valuetag and name
                    foreach (var attribute in group.Attributes)
                    {
                        if ((attribute.GetValueTag() == valueTag) &&
                            (attribute.GetName() == name))
                        {
                            var b = attribute.GetValueBytes();
                            if (b != null)
                            {
                                try
                                {
                                    return Encoding.ASCII.GetString(b);
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }

            //All conditions fell thru so replace with a reason
            throw new TranslatorException("String attribute not found");
        }

        public List<string> GetAttributeStringValueList(IppConstants.IppTag groupTag, IppConstants.IppTag valueTag, string name)
        {
            return this.GetAttributeStringValueList((byte)groupTag, (byte)valueTag, name);
        }

        /// <summary>
        /// Collects every match in group order, because each value of a multi-valued attribute was
        /// parsed as its own attribute with the same name; for example, three
        /// document-format-supported values give a three-item list. An empty list is never
        /// returned: if no match decodes, this throws instead.
        /// </summary>
        public List<string> GetAttributeStringValueList(byte groupTag, byte valueTag, string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException(@"name");
            }

            if (!this.isValid)
            {
                throw new TranslatorException("This IPP Response is not valid");
            }

            if (this.attributeGroups == null)
            {
                throw new TranslatorException("No attribute groups");
            }

            var foundIt = false;
            var returnTheList = new List<string>();

            //Look through all attribute groups
            foreach (var group in this.attributeGroups)
            {
                //group is not null, attributes are not null
                if (group.Attributes != null &&
                    group.Tag == groupTag)
                {
                    //Find the value with the same valuetag and name
                    foreach (var attribute in group.Attributes)
                    {
                        if ((attribute.GetValueTag() == valueTag) &&
                            (attribute.GetName() == name))
                        {
                            var b = attribute.GetValueBytes();
                            if (b != null)
                            {
                                try
                                {
                                    returnTheList.Add(Encoding.ASCII.GetString(b));
                                    foundIt = true;
                                }
                                catch
                                {
                                }
                            }
                        }
                    }
                }
            }

            if (foundIt)
            {
                return returnTheList;
            }

            //All conditions fell thru so replace with a reason
            throw new TranslatorException("String attribute not found");
        }

        public byte[] GetAttributeBytesValue(IppConstants.IppTag groupTag, IppConstants.IppTag valueTag, string name)
        {
            return this.GetAttributeBytesValue((byte)groupTag, (byte)valueTag, name);
        }

        /// <summary>
        /// Returns the raw bytes of the first match without conversion, even if they are null; it
        /// throws only when nothing matches.
        /// </summary>
        public byte[] GetAttributeBytesValue(byte groupTag, byte valueTag, string name)
        {
            if (name == null)
            {
                throw new ArgumentNullException(@"name");
            }

            if (!this.isValid)
            {
                throw new TranslatorException("This IPP Response is not valid");
            }

            if (this.attributeGroups == null)
            {
                throw new TranslatorException("No attribute groups");
            }

            //Look through all attribute groups
            foreach (var group in this.attributeGroups)
            {
                //group is not null, attributes are not null
                if (group.Attributes != null &&
                    group.Tag == groupTag)
                {
                    //Find the value with the same valuetag and name
                    foreach (var attribute in group.Attributes)
                    {
                        if ((attribute.GetValueTag() == valueTag) &&
                            (attribute.GetName() == name))
                        {
                            //Found it so return it
                            return attribute.GetValueBytes();
                        }
                    }
                }
            }

            //All conditions fell thru so replace with a reason
            throw new TranslatorException("Attribute not found");
        }

        public List<string> GetDocumentFormatSupported()
        {
            return this.GetAttributeStringValueList(IppConstants.IppTag.GROUP_TAG_PRINTER_ATTR, IppConstants.IppTag.TAG_MIMETYPE, "document-format-supported");
        }

        /// <summary>
        /// Gets the document format supported default value
        /// </summary>
        /// <returns></returns>
        public string GetDocumentFormatSupportedDefault()
        {
            return this.GetAttributeStringValue(IppConstants.IppTag.GROUP_TAG_PRINTER_ATTR, IppConstants.IppTag.TAG_MIMETYPE, "document-format-default");
        }

        /// <summary>
        /// The boolean value is a single byte, so reversing the copy leaves it unchanged;
        /// BitConverter.ToBoolean reads byte 0 and returns true for any non-zero value, so 01 gives
        /// true.
        /// </summary>
        public bool GetColorSupported()
        {
            var b = this.GetAttributeBytesValue(IppConstants.IppTag.GROUP_TAG_PRINTER_ATTR, IppConstants.IppTag.TAG_BOOLEAN, "color-supported");
            if (!BitConverter.IsLittleEndian)
            {
                return BitConverter.ToBoolean(b, 0);
            }
            var c = new byte[b.Length];
            Array.Copy(b, c, b.Length);
            Array.Reverse(c);
            return BitConverter.ToBoolean(c, 0);
        }

        public List<string> GetSidesSupported()
        {
            return this.GetAttributeStringValueList(IppConstants.IppTag.GROUP_TAG_PRINTER_ATTR, IppConstants.IppTag.TAG_KEYWORD, "sides-supported");
        }

        public string GetSidesDefault()
        {
            return this.GetAttributeStringValue(IppConstants.IppTag.GROUP_TAG_PRINTER_ATTR, IppConstants.IppTag.TAG_KEYWORD, "sides-default");
        }

        public int GetJobId()
        {
            return this.GetAttributeIntegerValue(IppConstants.IppTag.GROUP_TAG_JOB_ATTR, IppConstants.IppTag.TAG_INTEGER, "job-id");
        }

        /// <summary>
        /// job-state uses the enum value tag, so the integer lookup is given TAG_ENUM rather than
        /// TAG_INTEGER.
        /// </summary>
        public int GetJobState()
        {
            return this.GetAttributeIntegerValue(IppConstants.IppTag.GROUP_TAG_JOB_ATTR, IppConstants.IppTag.TAG_ENUM, "job-state");
        }

        public string GetJobStateReasons()
        {
            // Returns only the first reason keyword when several are present.
            return this.GetAttributeStringValue(IppConstants.IppTag.GROUP_TAG_JOB_ATTR, IppConstants.IppTag.TAG_KEYWORD, "job-state-reasons");
        }

        public string GetJobUUID()
        {
            return this.GetAttributeStringValue(IppConstants.IppTag.GROUP_TAG_JOB_ATTR, IppConstants.IppTag.TAG_URI, "job-uuid");
        }

        public List<string> GetColorModesSupported()
        {
            return this.GetAttributeStringValueList(IppConstants.IppTag.GROUP_TAG_PRINTER_ATTR,
                IppConstants.IppTag.TAG_KEYWORD, "print-color-mode-supported");
        }

        /// <summary>
        /// Reads the printer group's print-color-mode-default value, not a job attribute.
        /// </summary>
        public string GetJobColorMode()
        {
            return this.GetAttributeStringValue(IppConstants.IppTag.GROUP_TAG_PRINTER_ATTR,
                IppConstants.IppTag.TAG_KEYWORD, "print-color-mode-default");
        }
    }
}
