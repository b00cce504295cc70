using System;
using System.Security.Cryptography;
using System.Text;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// AES-256 (CBC, PKCS7) with the key and IV derived from a password, so that the same text and
    /// password always give the same Base64 cipher text.
    /// </summary>
    public static class SimpleAesEncryptor
    {
        public static void Encrypt(string plainText, string password, out string cipherText)
        {
            using (var sha = SHA256.Create())
            using (var aes = Aes.Create())
            {
                var key = sha.ComputeHash(Encoding.UTF8.GetBytes(password));
                aes.Key = key;
                var iv = new byte[16];
                Array.Copy(sha.ComputeHash(key), iv, iv.Length);
                aes.IV = iv;
                aes.Mode = CipherMode.CBC;
                aes.Padding = PaddingMode.PKCS7;
                using (var encryptor = aes.CreateEncryptor())
                {
                    var plain = Encoding.UTF8.GetBytes(plainText);
                    cipherText = Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
                }
            }
        }
    }
}
