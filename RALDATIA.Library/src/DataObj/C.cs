using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace RALDATIA.Library.DataObj
{
    /// <summary>
    /// Encrypts and decrypts the XML text of data objects (AES, key and IV derived from the key
    /// text). The program's key, EncryptionInfo, is hidden data: it is declared and not filled.
    /// </summary>
    internal static class C
    {
        internal static string EncryptionInfo;

        internal static string EncodeString(string aText, string aKey)
        {
            using (Aes lAes = CreateAes(aKey))
            using (ICryptoTransform lEncryptor = lAes.CreateEncryptor())
            {
                byte[] lPlain = Encoding.UTF8.GetBytes(aText);
                return Convert.ToBase64String(lEncryptor.TransformFinalBlock(lPlain, 0, lPlain.Length));
            }
        }

        internal static string DecodeString(string aText, string aKey)
        {
            using (Aes lAes = CreateAes(aKey))
            using (ICryptoTransform lDecryptor = lAes.CreateDecryptor())
            {
                byte[] lCipher = Convert.FromBase64String(aText);
                return Encoding.UTF8.GetString(lDecryptor.TransformFinalBlock(lCipher, 0, lCipher.Length));
            }
        }

        private static Aes CreateAes(string aKey)
        {
            Aes lAes = Aes.Create();
            using (SHA256 lSha = SHA256.Create())
            {
                byte[] lHash = lSha.ComputeHash(Encoding.UTF8.GetBytes(aKey));
                lAes.Key = lHash;
                byte[] lIV = new byte[16];
                Array.Copy(lHash, lIV, 16);
                lAes.IV = lIV;
            }
            return lAes;
        }
    }
}
