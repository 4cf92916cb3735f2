using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace VELTARIX.OPEN.Utilities
{
    public class VeltarixZip
    {
        ///<summary>
        ///Converts a string into a byte array by compressing the string using deflate
        ///</summary>
        ///<param name="str">The string to compress</param>
        ///<returns>Returns the compressed byte[]</returns>
        public static byte[] ZipString(String str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return new byte[0];
            }

            using (MemoryStream output = new MemoryStream())
            {
                using (DeflateStream zip = new DeflateStream(output, CompressionMode.Compress))
                {
                    using (StreamWriter writer = new StreamWriter(zip, Encoding.UTF8))
                    {
                        writer.Write(str);
                    }
                }

                return output.ToArray();
            }
        }

        ///<summary>
        ///Converts a zipped string into the uncompressed string
        ///</summary>
        ///<param name="input">The byte[] to decompress.</param>
        ///<returns>Returns a string expansion of the byte[]</returns>
        public static String UnZipString(byte[] input)
        {
            if (input == null || input.Length == 0)
            {
                return string.Empty;
            }

            using (MemoryStream inputStream = new MemoryStream(input))
            {
                using (DeflateStream unzip = new DeflateStream(inputStream, CompressionMode.Decompress))
                {
                    using (StreamReader reader = new StreamReader(unzip, Encoding.UTF8))
                    {
                        return reader.ReadToEnd();
                    }
                }
            }
        }
    }
}
