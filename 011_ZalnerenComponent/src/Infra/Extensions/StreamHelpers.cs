/*
 * Copies the rest of a stream into a new byte array through a MemoryStream.
 */
using System.IO;

namespace Zalneren.Component.Infra.Extensions
{
    public static class StreamHelpers
    {
        public static byte[] ReadFully(this Stream input)
        {
            using (var ms = new MemoryStream())
            {
                // Copying starts at the current position.
                input.CopyTo(ms);
                return ms.ToArray();
            }
        }
    }
}
