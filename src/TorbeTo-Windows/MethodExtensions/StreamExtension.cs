using System.IO;
using System.Web;

namespace TorbeTo.MethodExtensions
{
    public static class StreamExtension
    {
        // Copy from the src stream to the dst stream
        // returns the total number of bytes copied
        public static int PipeTo(this Stream src, Stream dst)
        {
            int totalBytes = 0;
            int read;
            // Read may return fewer bytes than asked, and only 0 ends the loop, so every partial
            // block is written.
            byte[] buffer = new byte[16*1024];
            while((read = src.Read(buffer, 0, buffer.Length)) > 0)
            {
                dst.Write(buffer, 0, read);
                totalBytes += read;
            }
			return totalBytes;
        }

        // Read everything from this stream and returns a byte array containing all the contents of the stream
        public static byte[] ReadAll(this Stream src)
        {
            // Neither stream is disposed here, and src is read from its current position.
            MemoryStream mem = new MemoryStream();
            src.PipeTo(mem);
            return mem.ToArray();
        }

        // (Syntatic sugar) Write the buffer to this stream
        public static void Write(this Stream s, byte[] buffer)
        {
            s.Write(buffer, 0, buffer.Length);
        }
    }
}
