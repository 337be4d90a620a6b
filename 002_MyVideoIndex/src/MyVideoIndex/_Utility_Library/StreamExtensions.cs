/*
 * Copies one stream into another in fixed-size chunks.
 */
using System.IO;

namespace MyVideoIndex.UtilityLibrary
{
    public static class StreamExtensions
    {
        public static void CopyToStream(this Stream source, Stream destination)
        {
            byte[] buffer = new byte[81920];
            int read;
            // Stops when Read returns 0. Neither stream is flushed, rewound or closed.
            while ((read = source.Read(buffer, 0, buffer.Length)) > 0)
            {
                destination.Write(buffer, 0, read);
            }
        }
    }
}
