// Stand-in for System.Security.Cryptography.ProtectedMemory (Windows memory protection), which Mono on Linux does not
// support: the data is encrypted in place with AES under a key made for this process, so it can be read back only here.
namespace System.Security.Cryptography
{
    public enum MemoryProtectionScope
    {
        SameProcess = 0,
        CrossProcess = 1,
        SameLogon = 2
    }

    public static class ProtectedMemory
    {
        private const int BlockSize = 16;
        private static readonly Aes s_Aes = CreateAes();

        private static Aes CreateAes()
        {
            Aes aes = Aes.Create();
            aes.Mode = CipherMode.CBC;
            aes.Padding = PaddingMode.None;
            aes.GenerateKey();
            aes.IV = new byte[BlockSize];
            return aes;
        }

        /// <exception cref="CryptographicException">The data's length is not a multiple of 16 bytes.</exception>
        public static void Protect(byte[] userData, MemoryProtectionScope scope)
        {
            Transform(userData, true);
        }

        public static void Unprotect(byte[] encryptedData, MemoryProtectionScope scope)
        {
            Transform(encryptedData, false);
        }

        private static void Transform(byte[] data, bool encrypt)
        {
            if (data == null)
            {
                throw new ArgumentNullException(nameof(data));
            }
            if (data.Length % BlockSize != 0)
            {
                throw new CryptographicException("The data must be a multiple of 16 bytes long.");
            }
            lock (s_Aes)
            {
                using (ICryptoTransform transform = encrypt ? s_Aes.CreateEncryptor() : s_Aes.CreateDecryptor())
                {
                    byte[] result = transform.TransformFinalBlock(data, 0, data.Length);
                    Buffer.BlockCopy(result, 0, data, 0, data.Length);
                }
            }
        }
    }
}
