using System.Security.Cryptography;

namespace Dravotra.WooStokCarLoss.Core.Helpers
{
    /// <summary>
    /// All overloads return SHA-256 as Base64, so the three inputs give equal hashes for the same
    /// bytes.
    /// </summary>
    public static class DocHashHelper
    {
        /// <summary>
        /// Get sha256 hash of file in base64 the file convert to bytes
        /// </summary>
        /// <param name="data">File to hash in byte</param>
        /// <returns>Hashed data string in base64</returns>
        public static string GetHash(byte[] data) => Convert.ToBase64String(SHA256.Create()
            .ComputeHash(data));

        /// <summary>
        /// Get sha256 hash of file in base64 the stream convert to bytes
        /// </summary>
        /// <returns>Hashed data string in base64</returns>
        public static string GetHash(Stream stream) => Convert.ToBase64String(SHA256.Create()
            .ComputeHash(stream));

        /// <summary>
        /// Get sha256 hash of file in base64 the base64 convert to bytes
        /// </summary>
        /// <returns>Hashed data string in base64</returns>
        public static string GetHash(string base64)
        {
            // The string is decoded first, so the hash covers the raw bytes, not the Base64 text;
            // invalid Base64 throws FormatException.
            var data = Convert.FromBase64String(base64);
            return Convert.ToBase64String(SHA256.Create().ComputeHash(data));
        }
    }
}
