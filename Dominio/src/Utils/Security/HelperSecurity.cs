using System.Security.Cryptography;
using System.Text;

namespace Dominio.Utils.Security
{
    /// <summary>
    /// Hashes used to fingerprint statements and appeals.
    /// </summary>
    public static class HelperSecurity
    {
        /// <summary>
        /// MD5 of the UTF-8 bytes of <paramref name="input"/>, as 32 lower-case hex digits.
        /// </summary>
        public static string GetMd5Hash(string input)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] data = md5.ComputeHash(Encoding.UTF8.GetBytes(input ?? string.Empty));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in data)
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
