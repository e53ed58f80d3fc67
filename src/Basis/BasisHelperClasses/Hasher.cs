using System;
using System.Security.Cryptography;
using System.Text;

namespace Basis.BasisHelperClasses
{
    /// <summary> Turns strings into hash strings. </summary>
    public class Hasher
    {
        /// <summary> Returns the SHA-256 hash of a string. </summary>
        /// <param name="input"> The string whose UTF-8 bytes are hashed. </param>
        /// <returns> The hash as 64 uppercase hexadecimal digits. </returns>
        public string GetHashString(string input)
        {
            return Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(input)));
        }
    }
}
