/*
 * Loads one embedded assembly resource into a shared byte array on first use. It reads fixed-size
 * numbers or length-prefixed byte blocks from that array at given byte offsets.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace Singletons
{
    internal class BinaryResources
    {
        internal static readonly byte[] ResourceBytes;
        internal readonly int DataOffset;
        internal readonly int DataLength;

        static BinaryResources()
        {
            if (ResourceBytes == null)
            {
                byte[] nameBytes = Convert.FromBase64String("Q09QLk1vZGVsJQ==");
                string resourceName = Encoding.UTF8.GetString(nameBytes, 0, nameBytes.Length);
                Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
                // The manifest stream is handed to ProtectedPayload, whose returned bytes become
                // the table every reader indexes.
                ResourceBytes = ProtectedPayload.ReadWithFallback(97L, stream);
            }
        }

        internal static int ReadInt32(int offset)
        {
            return BitConverter.ToInt32(ResourceBytes, offset);
        }

        internal static long ReadInt64(int offset)
        {
            return BitConverter.ToInt64(ResourceBytes, offset);
        }

        internal static float ReadSingle(int offset)
        {
            return BitConverter.ToSingle(ResourceBytes, offset);
        }

        /// <summary>
        /// Offsets count bytes and BitConverter uses the machine's byte order; a double takes eight
        /// bytes, so neighbouring values sit eight apart, as 1864 and 1872 do.
        /// </summary>
        internal static double ReadDouble(int offset)
        {
            return BitConverter.ToDouble(ResourceBytes, offset);
        }

        internal static void CopyPrefixedBlock(Array target, int offset)
        {
            // ReadLength moves offset past the prefix; the length counts bytes, and zero leaves
            // target untouched.
            int length = ReadLength(ref offset);
            if (length < 1)
                return;

            Buffer.BlockCopy(ResourceBytes, offset, target, 0, length);
        }

        private static int ReadLength(ref int offset)
        {
            int length;
            byte first = ResourceBytes[offset];

            // The first byte's top bits choose the prefix size. A leading 0 gives one byte
            // (0–127); 10 gives a 14-bit big-endian length over two bytes; 11 gives a 30-bit
            // length over four. For example, 0x81 0x02 yields (0x01<<8)|0x02 = 258 and advances
            // offset by 2.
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
