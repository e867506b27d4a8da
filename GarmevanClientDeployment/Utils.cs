using System;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Xml.Serialization;

namespace Garmevan.Utils
{
    public static class ObjectXMLSerializer<T> where T : class
    {
        public static T Load(string path)
        {
            using (var reader = new StreamReader(path))
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
        }

        public static void Save(T obj, string path)
        {
            using (var writer = new StreamWriter(path, false, Encoding.UTF8))
                new XmlSerializer(typeof(T)).Serialize(writer, obj);
        }
    }

    public static class FileUtils
    {
        public static string FileToString(string path)
        {
            return File.ReadAllText(path);
        }

        public static string GetTempFileName()
        {
            return Path.GetTempFileName();
        }
    }

    public static class StreamExtensions
    {
        /// <summary>
        /// Copies length bytes (or to the end when length is not positive), reporting the bytes
        /// copied so far after each block.
        /// </summary>
        public static void CopyTo(this Stream input, Stream output, long length, Action<long> bytesCopied)
        {
            var buffer = new byte[81920];
            long total = 0;
            int read;
            while ((length <= 0 || total < length) &&
                   (read = input.Read(buffer, 0, length <= 0 ? buffer.Length : (int)Math.Min(buffer.Length, length - total))) > 0)
            {
                output.Write(buffer, 0, read);
                total += read;
                bytesCopied(total);
            }
        }
    }

    /// <summary>
    /// The authority key identifier extension (2.5.29.35): Identifier is the keyIdentifier
    /// ([0] IMPLICIT OCTET STRING) of its DER, or null when it has none.
    /// </summary>
    public class AuthorityKeyIdentifierExtension
    {
        public byte[] Identifier { get; private set; }

        public AuthorityKeyIdentifierExtension(X509Extension extension)
        {
            byte[] der = extension.RawData;
            int pos = 0;
            if (der.Length < 2 || der[pos++] != 0x30) throw new CryptographicException("Invalid authority key identifier");
            int end = ReadLength(der, ref pos) + pos;
            if (pos < end && der[pos] == 0x80)
            {
                pos++;
                int length = ReadLength(der, ref pos);
                Identifier = new byte[length];
                Array.Copy(der, pos, Identifier, 0, length);
            }
        }

        private static int ReadLength(byte[] der, ref int pos)
        {
            int length = der[pos++];
            if (length < 0x80) return length;
            int bytes = length & 0x7F;
            length = 0;
            while (bytes-- > 0)
                length = (length << 8) | der[pos++];
            return length;
        }
    }
}
