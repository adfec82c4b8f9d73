/*
 * Converts objects to and from DataContractSerializer XML, either in memory, in a plain file, or
 * in a zip archive under one entry named dataEntry. Writing builds the serializer from the
 * object's runtime type, and reading builds it from the requested T, so data must be read back as
 * a type matching what was written. The zip path turns the serialized bytes into text with
 * Encoding.Default and back, so writer and reader depend on the same default encoding.
 */
namespace RALDATIA.ModelBase
{
    using System;
    using System.IO;
    using System.IO.Compression;
    using System.Runtime.Serialization;
    using System.Text;

    public static class SerializationHelper
    {
        #region Methods (4) 

        // Public Methods (4) 

        public static byte[] Serialize(object obj)
        {
            using (var memoryStream = new MemoryStream())
            {
                // The serializer is built from the runtime type, so a null obj throws at GetType.
                var serializer = new DataContractSerializer(obj.GetType());
                serializer.WriteObject(memoryStream, obj);
                return memoryStream.ToArray();
            }
        }

        public static void Serialize(object obj, string fileName)
        {
            var data = Serialize(obj);
            // FileMode.Create truncates an existing file of the same name.
            FileStream stream = new FileStream(fileName, FileMode.Create);
            try
            {
                using (MemoryStream memoryStream = new MemoryStream(data))
                {
                    memoryStream.Seek(0, SeekOrigin.Begin);
                    memoryStream.CopyTo(stream);
                }
            }
            finally
            {
                stream.Dispose();
            }
        }

        public static void SerializeToZip(object obj, string fileName)
        {
            // ZipFile.Open in Create mode throws if the file already exists, so any earlier
            // archive is deleted first.
            if(File.Exists(fileName))
                System.IO.File.Delete(fileName);
            // The using blocks dispose in reverse order, so the writer flushes its text into the
            // entry before the archive is closed and written.
            using (ZipArchive zip = ZipFile.Open(fileName, ZipArchiveMode.Create))
            using (StreamWriter writer = new StreamWriter(zip.CreateEntry("dataEntry").Open()))
            using (var memoryStream = new MemoryStream())
            {
                var serializer = new DataContractSerializer(obj.GetType());
                serializer.WriteObject(memoryStream, obj);
                byte[] arr = memoryStream.ToArray();
                // The serializer's bytes become a string via Encoding.Default, and the
                // StreamWriter then encodes that string with its own default UTF-8.
                writer.Write(Encoding.Default.GetString(arr, 0, arr.Length));
            }
        }

        public static T Deserialize<T>(string fileName)
        {
            // The file is opened read-only and closed when deserialization returns or throws.
            using (var stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                return Deserialize<T>(stream);
        }

        public static T DeserializeFromZip<T>(string fileName)
        {
            using (ZipArchive zip = ZipFile.Open(fileName, ZipArchiveMode.Read))
            using (StreamReader reader = new StreamReader(zip.GetEntry("dataEntry").Open()))
            {
                string text = reader.ReadToEnd();
                // Turns the text back into bytes with the same Encoding.Default used by
                // SerializeToZip before deserializing.
                return Deserialize<T>(new MemoryStream(Encoding.Default.GetBytes(text)));
            }
        }

        public static T Deserialize<T>(Stream stream)
        {
            // Reads from the stream's current position and leaves disposing the stream to the
            // caller.
            return (T)new DataContractSerializer(typeof(T)).ReadObject(stream);
        }

        #endregion Methods 
    }
}
