using System;
using System.IO;
using System.Security.Cryptography;
using Mps.Client.Mfp.Service.Commons.Interfaces;

namespace Mps.Client.Mfp.Service.Commons.Implementation
{
    /// <summary>
    /// This installation's customer and machine, and its RSA key, kept as XML in a file that is
    /// created with a new key the first time.
    /// </summary>
    public class ClientIdentity : IClientIdentity
    {
        private readonly RSACryptoServiceProvider _key = new RSACryptoServiceProvider(2048);

        public ClientIdentity(Guid customerId, Guid machineId, string keyFile)
        {
            CustomerId = customerId;
            MachineId = machineId;
            if (File.Exists(keyFile))
            {
                _key.FromXmlString(File.ReadAllText(keyFile));
            }
            else
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(keyFile)));
                File.WriteAllText(keyFile, _key.ToXmlString(true));
            }
        }

        public Guid CustomerId { get; }

        public Guid MachineId { get; }

        /// <summary>
        /// The Base64 RSA signature (SHA-256, PKCS#1) of the data.
        /// </summary>
        public string GetAuthorization(byte[] data)
        {
            return Convert.ToBase64String(_key.SignData(data, CryptoConfig.MapNameToOID("SHA256")));
        }
    }
}
