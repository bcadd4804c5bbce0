using System;
using System.Security.Cryptography;
using System.Text;

namespace Utils
{
    /// <summary>
    /// Protects the stored password for the current user (Windows data protection), so the
    /// registry holds only the protected Base64 text.
    /// </summary>
    static class SecurityHandler
    {
        public static string Encrypt(string plainText)
        {
            byte[] data = ProtectedData.Protect(Encoding.UTF8.GetBytes(plainText), null, DataProtectionScope.CurrentUser);
            return Convert.ToBase64String(data);
        }

        public static string Decrypt(string cipherText)
        {
            byte[] data = ProtectedData.Unprotect(Convert.FromBase64String(cipherText), null, DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(data);
        }
    }
}
