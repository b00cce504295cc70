using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;

namespace Evritro.IdentityModel
{
    /// <summary>
    /// Provides identity hash key pass through provider
    /// </summary>
    public class CloudAuthenticationKeyProvider : ICloudAuthenticationKeyProvider
    {
        /// <summary>
        /// A new instance is created for each hash, and each is disposed after use.
        /// </summary>
        private readonly Func<HashAlgorithm> _hashAlgorithmFactory;

        /// <summary>
        /// Constructs a new CloudAuthenticationKeyProvider
        /// </summary>
        /// <param name="hashAlgorithmFactory"></param>
        public CloudAuthenticationKeyProvider(Func<HashAlgorithm> hashAlgorithmFactory = null)
        {
            // When no factory is given, SHA-256 is used, so the default keys are 64 lowercase hex
            // characters.
            _hashAlgorithmFactory = hashAlgorithmFactory ?? (() => new SHA256CryptoServiceProvider());
        }

        /// <inheritdoc />
        public virtual Task<string> CardAsync(string card) => Task.FromResult(CreateHashFromStream((streamWriter) => streamWriter.Write(card)));

        /// <inheritdoc />
        public virtual Task<string> UsernameAndPinAsync(string username, string pin) => Task.FromResult(CreateHashFromStream((streamWriter) => {
            // The ":" separator is part of the hash input. For example, "ann" with PIN "12" hashes
            // the text "ann:12".
            streamWriter.Write(username);
            streamWriter.Write(":");
            streamWriter.Write(pin);
        }));

        /// <inheritdoc />
        public virtual Task<string> EmailAndPinAsync(string email, string pin) => UsernameAndPinAsync(email.ToLowerInvariant(), pin);

        /// <inheritdoc />
        public virtual Task<string> UserPrincipalNameAsync(string userPrincipalName)
        {
            var regex = new Regex(@"^(?<domain>.*)\\(?<username>.*)|(?<username>[^\@]*)@(?<domain>.*)|(?<username>.*)$");
            var match = regex.Match(userPrincipalName);

            // Get username
            var preHash = $"+{match.Groups["username"].Value}";

            // Domain not included in match, meaning the username was just in the format of {username}
            if (match.Groups["domain"].Success)
            {
                // Get domains name for preHashing
                // Domain in the form of example.com becomes 'example'
                // Domain in the form of some.example.com becomes 'some'
                preHash = $"{match.Groups["domain"].Value.Split('.').FirstOrDefault()}{preHash}";
            }

            // Construct a new SHA256 hash from the preHash value, truncated to 16 bytes
            using (var sha256 = new SHA256CryptoServiceProvider())
            {
                var hashInput = Encoding.UTF8.GetBytes(preHash.ToLowerInvariant());

                // Only the first 16 of the 32 SHA-256 bytes are kept, which gives 32 lowercase hex
                // characters. This provider does not use the hash factory.
                return Task.FromResult(BitConverter
                    .ToString(sha256.ComputeHash(hashInput), 0, 16)
                    .Replace("-", string.Empty)
                    .ToLowerInvariant());
            }
        }

        /// <inheritdoc />
        public virtual Task<string> PinCodeAsync(string pinCode) => Task.FromResult(CreateHashFromStream((streamWriter) => streamWriter.Write(pinCode)));
        
        /// <summary>
        /// This renders the digest as lowercase hex with two characters per byte.
        /// </summary>
        private string CreateHashFromStream(Action<StreamWriter> writeToStream)
        {
            // Disposing the writer flushes its buffered text into the stream. ToArray still works
            // after the stream is closed.
            using (var input = new MemoryStream())
            {
                // StreamWriter defaults to UTF-8 without a byte order mark, so the hash covers
                // only the text bytes.
                using (var streamWriter = new StreamWriter(input))
                    writeToStream(streamWriter);

                // MemoryStream.Flush does nothing. The data is already present once the writer is
                // disposed.
                input.Flush();

                // A new algorithm instance per call avoids sharing a HashAlgorithm between
                // concurrent calls.
                using (var hashAlgorithm = _hashAlgorithmFactory())
                    return string.Join("", hashAlgorithm
                        .ComputeHash(input.ToArray())
                        .Select(item => item.ToString("x2")));
            }
        }
    }
}
