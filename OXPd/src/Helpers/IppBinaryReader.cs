using System;
using System.IO;
using System.Text;

namespace OXPd.Helpers
{
    /// <summary>
    /// IPP binary reader.
    /// </summary>
    public class IppBinaryReader : BinaryReader
    {
        /// <summary>
        /// Create IPP binary reader.
        /// </summary>
        /// <param name="stream">Stream containing IPP.</param>
        public IppBinaryReader(Stream stream)
            : base(stream)
        {
        }

        /// <summary>
        /// Reads 32 bit integer.
        /// </summary>
        /// <returns>Integer read.</returns>
        public override int ReadInt32()
        {
            // ReadBytes can return fewer than 4 bytes at the end of the stream, and BitConverter
            // then throws ArgumentException.
            byte[] data = ReadBytes(4);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(data);
            }
            return BitConverter.ToInt32(data, 0);
        }

        /// <summary>
        /// Reads 16 bit integer.
        /// </summary>
        /// <returns>Integer read.</returns>
        public override short ReadInt16()
        {
            byte[] data = ReadBytes(2);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(data);
            }
            return BitConverter.ToInt16(data, 0);
        }

        /// <summary>
        /// Reads 64 bit integer.
        /// </summary>
        /// <returns>Integer read.</returns>
        public override long ReadInt64()
        {
             byte[] data = ReadBytes(8);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(data);
            }
            return BitConverter.ToInt64(data, 0);
        }

        /// <summary>
        /// Reads 32 bit unsigned integer.
        /// </summary>
        /// <returns>Unsigned integer read.</returns>
        public override uint ReadUInt32()
        {
            byte[] data = ReadBytes(4);
            if (BitConverter.IsLittleEndian)
            {
                Array.Reverse(data);
            }
            return BitConverter.ToUInt32(data, 0);
        }

        /// <summary>
        /// Reads an ascii string.
        /// </summary>
        /// <param name="nameLength">Length of string to read.</param>
        /// <returns>String read.</returns>
        public string ReadString(short nameLength)
        {
            // A zero length returns null, not an empty string, matching the null name used for
            // added values.
            if (nameLength != 0)
            {
                return Encoding.ASCII.GetString(ReadBytes(nameLength));
            }
            return null;
        }

        /// <summary>
        /// Reads bytes until end of stream.
        /// </summary>
        /// <returns>Bytes read.</returns>
        public byte[] ReadToEnd()
        {
            // Needs a stream that supports Length and Position; Convert.ToInt32 throws
            // OverflowException if more than int.MaxValue bytes remain.
            int ctrBytesLeft = Convert.ToInt32(this.BaseStream.Length - this.BaseStream.Position);
            if (ctrBytesLeft != 0)
            {
                // Returns null, not an empty array, when nothing is left.
                return ReadBytes(ctrBytesLeft);
            }
            return null;
        }
    }
}
