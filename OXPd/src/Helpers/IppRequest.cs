/*
 * Holds one outgoing IPP request and serializes it in wire order: two version bytes, operation id,
 * request id, each attribute group in the order added, the end-of-attributes tag, then any
 * document data. Callers set the operation id and add groups before calling ToArray, which
 * rebuilds the bytes on every call.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace OXPd.Helpers
{
    public class IppRequest
    {
        /// <summary>
        /// Defaults to version 2.0; the two-byte constructor overrides both numbers.
        /// </summary>
        private byte majorVersionNumber = 0x02;
        private byte minorVersionNumber;
        private List<IppAttributeGroup> attributeGroups = new List<IppAttributeGroup>();
        private short operationId;
        private uint requestId;
        private byte[] data;

        public short OperationId
        {
            get
            {
                return operationId;
            }
            set
            {
                operationId = value;
            }
        }

        public uint RequestId
        {
            get
            {
                return requestId;
            }
            set
            {
                requestId = value;
            }
        }

        public byte[] Data
        {
            get
            {
                return data;
            }
            // Stores a copy, so the caller's array can change later without affecting the request;
            // null clears the data.
            set
            {
                if (value == null)
                {
                    data = null;
                    return;
                }
                data = new byte[value.Length];
                Array.Copy(value, data, data.Length);
            }
        }

        /// <summary>
        /// Random.Next() is non-negative, so the id stays below 2^31 even though the field is
        /// unsigned; SetIppRequestId or RequestId can replace it.
        /// </summary>
        public IppRequest()
        {
            var rnd = new Random();
            requestId = (uint)rnd.Next();
        }

        public IppRequest(byte majorVersionNumber, byte minorVersionNumber) : this()
        {
            this.majorVersionNumber = majorVersionNumber;
            this.minorVersionNumber = minorVersionNumber;
        }

        public void SetIppRequestId(uint id)
        {
            requestId = id;
        }

        public void SetOperationId(IppConstants.IppOperation operation)
        {
            this.operationId = (short)operation;
        }

        public void AddAttributeGroup(IppAttributeGroup ippAttributeGroup)
        {
            attributeGroups.Add(ippAttributeGroup);
        }

        public byte[] ToArray()
        {
            var bytes = new List<byte>();
            bytes.AddRange(HeaderBytes());
            foreach (var group in attributeGroups)
            {
                bytes.AddRange(group.GetBytes());
            }
            // The end tag must follow the last group and precede the data, because the receiver
            // stops reading attributes at that tag and treats the remaining bytes as document
            // content.
            bytes.AddRange(FooterBytes());
            if (data != null)
            {
                bytes.AddRange(data);
            }
            return bytes.ToArray();
        }

        private List<byte> HeaderBytes()
        {
            
            var b = new List<byte>(){majorVersionNumber, minorVersionNumber};

            b.AddRange(IppAttribute.ToByteArray(operationId));
            b.AddRange(IppAttribute.ToByteArray(requestId));

            return b;
        }

        private List<byte> FooterBytes()
        {
            return new List<byte>(1) { IppConstants.IPP_END_OF_ATTRIBUTES };
        }

        public override string ToString()
        {
            var sb = new StringBuilder("[");
            sb.AppendFormat("major=0x{0:X2} ", majorVersionNumber);
            sb.AppendFormat(", minor=0x{0:X2} ", minorVersionNumber);
            sb.AppendFormat(", operationId=0x{0:X4} ", operationId);
            sb.AppendFormat(", requestId=0x{0:X8} ", requestId);
            sb.Append(", #ofAttributeGroups=" + this.attributeGroups.Count);
            sb.Append(", sizeOfData=" + (this.data == null ? 0 : this.data.Length));
            sb.Append("]");
            return sb.ToString();
        }
    }
}
