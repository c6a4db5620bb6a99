/*
 * xUnit tests of the byte-array, input-stream and temporary-file document contents: reading,
 * overwriting, rewinding, content ids and the errors raised on bad input.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using TorbeTo.MethodExtensions;
using Xunit;

namespace TorbeTo.Tests
{
    public class DocumentContentTests
    {
        private static byte[] Ascii(string s) => Encoding.ASCII.GetBytes(s);

        [Fact]
        public void ByteArrayContentFromFactoryHoldsBytesStreamAndContentId()
        {
            WritableDocumentContent content = new ByteArrayDocumentContentFactory().newWritableDocumentContent("app");
            // A new byte-array content from the factory holds no bytes yet, so reading them throws
            // NullReferenceException rather than returning an empty array.
            Assert.Throws<NullReferenceException>(() => content.getContentBytes());

            content.setContentBytes(Ascii("hello"));
            Assert.Equal(Ascii("hello"), content.getContentBytes());
            Assert.Equal(Ascii("hello"), content.getContentStream().ReadAll());

            // loadContent replaces the earlier "hello" entirely, so Size then reports the 3 bytes
            // of "bye".
            content.loadContent(new MemoryStream(Ascii("bye")));
            Assert.Equal(Ascii("bye"), content.getContentBytes());
            Assert.Equal(3, content.Size);

            content.setContentId("cid");
            Assert.Equal("cid", content.getContentId());
        }

        [Fact]
        public void InputStreamContentRewindsItsStreamAndValidatesIt()
        {
            var content = new InputStreamDocumentContent(new MemoryStream(Ascii("hello")));
            // One byte is consumed first to show that the content rewinds: the next
            // getContentStream still yields all five bytes, and getContentBytes can be called
            // twice.
            content.getContentStream().ReadByte();
            Assert.Equal(Ascii("hello"), content.getContentStream().ReadAll());
            Assert.Equal(Ascii("hello"), content.getContentBytes());
            Assert.Equal(Ascii("hello"), content.getContentBytes());

            // validate rejects a null filename, and a DeflateStream, which cannot seek, makes
            // validate throw IOException.
            Assert.Throws<IllegalArgumentException>(() => content.validate(null));
            var unseekable = new InputStreamDocumentContent(new DeflateStream(new MemoryStream(), CompressionMode.Decompress));
            Assert.Throws<IOException>(() => unseekable.validate("a.pdf"));
            Assert.Throws<IllegalArgumentException>(() => new InputStreamDocumentContent((Stream)null));
        }

        [Fact]
        public void TmpFileContentIsOverwrittenAndKeepsItsFileAfterSetContentId()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            try
            {
                // The factory creates the file inside the given directory, with a name that starts
                // with the app id and ends with the suffix; the file starts empty.
                var content = (FileDocumentContent)new TmpFileDocumentContentFactory(dir, ".pdf").newWritableDocumentContent("app");
                string name = Path.GetFileName(content.filepath);
                Assert.Equal(dir, Path.GetDirectoryName(content.filepath));
                Assert.StartsWith("app", name);
                Assert.EndsWith(".pdf", name);
                Assert.Equal(0, content.Size);

                content.setContentBytes(Ascii("hello world"));
                Assert.Equal(Ascii("hello world"), content.getContentBytes());
                // Shorter content written after longer ("hello" after "hello world") must truncate
                // the file, not leave the old trailing bytes.
                content.loadContent(new MemoryStream(Ascii("hello")));
                Assert.Equal(Ascii("hello"), content.getContentBytes());
                content.setContentBytes(Ascii("bye"));
                Assert.Equal(Ascii("bye"), content.getContentBytes());

                Assert.Equal(name, content.getFilename());
                // After setContentId, getFilename returns the content id while the stored bytes
                // stay unchanged.
                content.setContentId("cid");
                Assert.Equal("cid", content.getContentId());
                Assert.Equal("cid", content.getFilename());
                Assert.Equal(Ascii("bye"), content.getContentBytes());

                // A factory directory that does not exist is rejected at construction with
                // IllegalArgumentException.
                Assert.Throws<IllegalArgumentException>(() => new TmpFileDocumentContentFactory(Path.Combine(dir, "missing"), ".pdf"));
                Assert.Throws<FileNotFoundException>(() => new FileDocumentContent(Path.Combine(dir, "missing.pdf")));
            }
            finally
            {
                // The finally block removes the temporary directory even when an assertion fails.
                Directory.Delete(dir, true);
            }
        }
    }
}
