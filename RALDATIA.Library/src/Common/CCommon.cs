using System;
using System.Security.Cryptography;
using System.Text;

namespace RALDATIA.Common
{
    /// <summary>Small helpers the property classes share: casts, string tests, protected strings.</summary>
    public static class CCommon
    {
        public static T DynamicCast<T>(object aObject)
        {
            return (T)aObject;
        }

        public static bool CompareString(string aFirst, string aSecond)
        {
            return String.Equals(aFirst, aSecond);
        }

        public static bool ReferenceEqual(object aFirst, object aSecond)
        {
            return Object.ReferenceEquals(aFirst, aSecond);
        }

        public static bool IsStringEmpty(string aText)
        {
            return String.IsNullOrEmpty(aText);
        }

        /// <summary>Protects aText with the data protection of the given scope (base64 result).</summary>
        public static string RijndaelEncrypt(string aText, DataProtectionScope aScope)
        {
            byte[] lData = Encoding.UTF8.GetBytes(aText ?? "");
            return Convert.ToBase64String(ProtectedData.Protect(lData, null, aScope));
        }

        public static string RijndaelDecrypt(string aText, DataProtectionScope aScope)
        {
            byte[] lData = ProtectedData.Unprotect(Convert.FromBase64String(aText), null, aScope);
            return Encoding.UTF8.GetString(lData);
        }
    }
}
