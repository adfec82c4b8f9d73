/*
 * Loads a second embedded resource into a shared byte array on first use and decodes strings
 * stored in it as a length prefix followed by UTF-16 text.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace Singletons
{
    internal class StringResources
    {
        internal static readonly byte[] ResourceBytes;
        internal readonly int DataOffset;

        static StringResources()
        {
            if (ResourceBytes == null)
            {
                byte[] nameBytes = Convert.FromBase64String("Q09QLk1vZGVsJA==");
                string resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                ResourceBytes = ProtectedPayload.ReadWithFallback(97L, stream);
            }
        }

        internal static string ReadString(int offset)
        {
            // The prefix uses the same scheme as in BinaryResources and counts bytes, not
            // characters, so a prefix of 10 yields five UTF-16 characters.
            int length = ReadLength(ref offset);
            if (length < 1)
                return string.Empty;

            string text = Encoding.Unicode.GetString(ResourceBytes, offset, length);
            // Interning means repeated reads of one offset return the same string instance; a zero
            // length gives string.Empty.
            return string.Intern(text);
        }

        private static int ReadLength(ref int offset)
        {
            int length;
            byte first = ResourceBytes[offset];

            // Top bit clear gives a one-byte length; flags 10 give two bytes and 14 bits; flags 11
            // give four bytes and 30 bits, each read big-endian after the flag bits.
            if ((first & 0x80) == 0)
            {
                length = first;
                offset += 1;
            }
            else if ((first & 0x40) == 0)
            {
                length = (first & 0x7F) << 8;
                length |= ResourceBytes[offset + 1];
                offset += 2;
            }
            else
            {
                length = (first & 0x3F) << 24;
                length |= ResourceBytes[offset + 1] << 16;
                length |= ResourceBytes[offset + 2] << 8;
                length |= ResourceBytes[offset + 3];
                offset += 4;
            }

            return length;
        }
    }
}
