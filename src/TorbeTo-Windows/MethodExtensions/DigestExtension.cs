using Org.BouncyCastle.Crypto;

namespace TorbeTo.MethodExtensions
{
    public static class DigestExtension
    {
        // Finishes this digest and returns the computed hash
        public static byte[] GetHash(this IDigest digest)
        {
            byte[] result = new byte[digest.GetDigestSize()];
            // DoFinal also resets the digest, so a second GetHash call hashes empty input.
            digest.DoFinal(result, 0);
            return result;
        }

        // Updates this digest with a byte array
        public static void BlockUpdate(this IDigest digest, byte[] b)
        {
            digest.BlockUpdate(b, 0, b.Length);
        }
    }
}
