/*
 * Stores a string in a file encrypted with TripleDES and reads it back, using one shared key and
 * IV for both directions. WriteFile appends a zero byte after the ASCII text. ReadFile decrypts
 * byte by byte until it meets that zero, which separates the text from the cipher's padding.
 */
namespace SoftwareLocker
{
    using System;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;

    internal class FileReadWrite
    {
        /// <summary>
        /// Eight bytes, the TripleDES block size; reading and writing must use the same IV.
        /// </summary>
        private static byte[] iv = new byte[8];
        /// <summary>
        /// A 24-byte three-key TripleDES key; changing it makes previously written files
        /// unreadable.
        /// </summary>
        public static byte[] key = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x06, 0x07, 0x08, 0x09, 0x0a, 0x0b, 0x0c, 0x0d, 0x0e, 0x0f, 0x10, 
            0x11, 0x12, 0x13, 0x14, 0x15, 0x16, 0x17, 0x18 };

        public static string ReadFile(string FilePath)
        {
            FileInfo info1 = new FileInfo(FilePath);
            if (!info1.Exists)
            {
                return string.Empty;
            }
            FileStream s = new FileStream(FilePath, FileMode.Open, FileAccess.Read);
            CryptoStream stream = new CryptoStream(s, new TripleDESCryptoServiceProvider().CreateDecryptor(key, iv), CryptoStreamMode.Read);
            StringBuilder builder1 = new StringBuilder();
            int num1 = 0;
            while (true)
            {
                // The ciphertext length only bounds the loop. The decrypted text is shorter, so a
                // file written by WriteFile ends at the zero byte below.
                if (num1 >= s.Length)
                {
                    stream.Close();
                    s.Close();
                    return builder1.ToString();
                }
                int num2 = stream.ReadByte();
                if (num2 == 0)
                {
                    break;
                }
                // Each byte becomes one char by its code, matching the ASCII bytes WriteFile
                // produced.
                builder1.Append(Convert.ToChar(num2));
                num1++;
            }
            stream.Close();
            s.Close();
            return builder1.ToString();
        }

        public static void WriteFile(string FilePath, string Data)
        {
            FileStream s = new FileStream(FilePath, FileMode.OpenOrCreate, FileAccess.Write);
            CryptoStream stream = new CryptoStream(s, new TripleDESCryptoServiceProvider().CreateEncryptor(key, iv), CryptoStreamMode.Write);
            // Characters outside ASCII are replaced during encoding, so they do not survive a
            // round trip.
            byte[] buffer1 = Encoding.ASCII.GetBytes(Data);
            stream.Write(buffer1, 0, buffer1.Length);
            stream.WriteByte(0);
            // Closing the CryptoStream flushes the final padded block into the file.
            stream.Close();
            s.Close();
        }
    }
}
