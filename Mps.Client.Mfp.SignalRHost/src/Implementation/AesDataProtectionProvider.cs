/*
 * Protects OWIN payloads with AES, using a key derived once from a shared string and given to
 * every protector. Protect writes a fresh IV. It then encrypts an HMAC-SHA256 of the data,
 * followed by the data. Unprotect reads the IV back and decrypts. It then splits off the 32-byte
 * hash and throws if the hash differs from one recomputed over the rest.
 */
using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using Microsoft.Owin.Security.DataProtection;

namespace Mps.Client.Mfp.SignalRHost.Implementation
{
    internal class AesDataProtectionProvider : IDataProtectionProvider
    {
        private static readonly byte[] _salt = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08 };
        private byte[] _key;

        public AesDataProtectionProvider(String keyString)
        {

            var rdb = new Rfc2898DeriveBytes(keyString, _salt);
            // 32 bytes gives an AES-256 key, and the same string always derives the same key, so
            // output from one instance can be unprotected by another built from that string.
            _key = rdb.GetBytes(32);
        }

        public IDataProtector Create(params string[] purposes)
        {
            // The purposes are not consulted, so every protector shares this one key.
            return new AesDataProtector(_key);
        }
    }

    public class AesDataProtector : IDataProtector
    {
        private byte[] _key;

        public AesDataProtector(byte[] key)
        {
            _key = key;
        }

        public byte[] Protect(byte[] userData)
        {
            using (var ms = new MemoryStream())
            using (var aes = new AesManaged())
            {
                aes.GenerateIV();
                aes.Key = _key;
                // The IV goes out in the clear ahead of the ciphertext so Unprotect can read it
                // first. Example: 10 data bytes plus the 32-byte hash make 42, which padding
                // raises to 48, for 64 bytes in all.
                ms.Write(aes.IV, 0, aes.IV.Length);
                using (var enc = aes.CreateEncryptor())
                using (var cs = new CryptoStream(ms, enc, CryptoStreamMode.Write))
                using (var hmac = new HMACSHA256(_key))
                {
                    var hash = hmac.ComputeHash(userData);
                    cs.Write(hash, 0, hmac.HashSize / 8);
                    cs.Write(userData, 0, userData.Length);
                }
                // This runs after the CryptoStream is disposed, which flushes the final padded
                // block into ms.
                return ms.ToArray();
            }
        }

        public byte[] Unprotect(byte[] protectedData)
        {
            using (var ms = new MemoryStream(protectedData))
            using (var aes = new AesManaged())
            {
                // A new AesManaged already holds a 16-byte IV, so its length gives the number of
                // leading bytes to read.
                aes.IV = ReadOrThrow(ms, aes.IV.Length);
                aes.Key = _key;
                using (var dec = aes.CreateDecryptor())
                using (var cs = new CryptoStream(ms, dec, CryptoStreamMode.Read))
                using (var hmac = new HMACSHA256(_key))
                {
                    var hashLength = hmac.HashSize / 8;
                    var hash = ReadOrThrow(cs, hashLength);
                    byte[] realData;
                    using (var restore = new MemoryStream())
                    {
                        cs.CopyTo(restore);
                        realData = restore.ToArray();
                    }

                    var hashCheck = hmac.ComputeHash(realData);
                    if (!hash.SequenceEqual(hashCheck))
                    {
                        throw new CryptographicException("Integrity check failed: hash mismatch");
                    }
                    return realData;
                }
            }
        }

        byte[] ReadOrThrow(Stream stream, int count)
        {
            var buf = new byte[count];
            // A single read that returns fewer than count bytes is treated as truncated input.
            if (stream.Read(buf, 0, count) != count)
            {
                throw new CryptographicException("Insufficient data received");
            }
            return buf;
        }
    }
}
