/*
 * Normalizes a file held in memory. If the stream starts with the gzip byte signature it is
 * decompressed into a new stream; otherwise it is copied there unchanged. The new stream is
 * rewound to position 0 and the input is disposed, so callers must use only the returned stream.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace Daz_to_VAR_Converter_2
{
    internal static class SafeReader
    {
        private static string GzipBytePattern = "1F-8B-08";

        public static MemoryStream ReadFile(MemoryStream input)
        {
            MemoryStream convert = new MemoryStream();
            if (IsGzip(input))
            {
                using (GZipStream zipStream = new GZipStream(input, CompressionMode.Decompress))
                {
                    zipStream.CopyTo(convert);
                }
            }
            else
            {
                input.CopyTo(convert);
            }

            convert.Position = 0;
            input.Dispose();
            return convert;
        }

        private static bool IsGzip(byte[] bytes)
        {
            // BitConverter.ToString gives hyphen-separated uppercase hex pairs, the same form as
            // the stored pattern.
            if (bytes.Length >= 3 && BitConverter.ToString(bytes, 0, 3) == GzipBytePattern)
            {
                return true;
            }
            return false;
        }

        private static bool IsGzip(MemoryStream source)
        {
            byte[] array = new byte[3];
            // The position is reset both before and after the three-byte peek, so the copy or
            // decompression that follows reads from the first byte.
            source.Position = 0;
            source.Read(array, 0, 3);
            source.Position = 0;

            return IsGzip(array);
        }
    }
}
