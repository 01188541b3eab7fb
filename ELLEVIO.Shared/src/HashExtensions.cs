/*
 * String hashing extension visible only inside ELLEVIO.Shared.
 */
using System.Security.Cryptography;
using System.Text;

namespace ELLEVIO.Shared
{
    internal static class HashExtensions
    {
        /// <summary>
        /// SHA-1 do texto em UTF-8, em hexadecimal.
        /// </summary>
        internal static string ToSHA1String(this string value)
        {
            using (var sha1 = SHA1.Create())
            {
                var sb = new StringBuilder();
                // Null is hashed as the empty string, so both give the same result. Each of the 20
                // hash bytes becomes two lowercase hex digits, 40 characters in all.
                foreach (var b in sha1.ComputeHash(Encoding.UTF8.GetBytes(value ?? string.Empty))) sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
