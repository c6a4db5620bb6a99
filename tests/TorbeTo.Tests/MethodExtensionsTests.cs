/*
 * Tests the stream, digest, form-encoding and XML-declaration extension methods against known
 * outputs.
 */
using System;
using System.Collections.Specialized;
using System.IO;
using System.Text;
using System.Xml;
using Org.BouncyCastle.Crypto.Digests;
using TorbeTo.MethodExtensions;
using Xunit;

namespace TorbeTo.Tests
{
    public class MethodExtensionsTests
    {
        [Fact]
        public void PipeToCountsTheBytesAndReadAllReturnsThem()
        {
            byte[] bytes = new byte[40000];
            // The fixed seed 1 makes the 40000 bytes the same on every run; PipeTo must return the
            // number of bytes copied.
            new Random(1).NextBytes(bytes);
            var dst = new MemoryStream();
            Assert.Equal(bytes.Length, new MemoryStream(bytes).PipeTo(dst));
            Assert.Equal(bytes, dst.ToArray());
            Assert.Equal(bytes, new MemoryStream(bytes).ReadAll());
        }

        [Fact]
        public void DigestExtensionGivesTheSha256OfAbc()
        {
            var digest = new Sha256Digest();
            digest.BlockUpdate(Encoding.ASCII.GetBytes("abc"));
            // The expected value is the standard SHA-256 test vector for "abc".
            Assert.Equal("BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD", Convert.ToHexString(digest.GetHash()));
        }

        [Fact]
        public void UrlFormEncodeJoinsEncodedPairs()
        {
            var form = new NameValueCollection { { "a", "1" }, { "c", "Hello world!" } };
            // Pairs are joined with '&' in insertion order; the space in "Hello world!" becomes
            // '+' while '!' is kept.
            Assert.Equal("a=1&c=Hello+world!", Encoding.UTF8.GetString(form.UrlFormEncode()));
        }

        [Fact]
        public void SetEncodingInDeclarationChangesTheDeclaration()
        {
            var xml = new XmlDocument();
            xml.LoadXml("<?xml version=\"1.0\" encoding=\"utf-8\"?><a/>");
            xml.SetEncodingInDeclaration("ISO-8859-1");
            Assert.Equal("ISO-8859-1", ((XmlDeclaration)xml.FirstChild).Encoding);
        }
    }
}
