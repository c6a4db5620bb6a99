/*
 * Reads the document file named by the first argument, hashes its bytes with SHA-256 and prints
 * the resulting PersonalSignatureRequest to standard output as XML. The main signing configuration
 * holds a FILE document carrying the file name, the content and the digest. Exit code 1 means no
 * argument or a missing file; 0 means the XML was written.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Org.BouncyCastle.Crypto.Digests;
using TorbeTo;
using TorbeTo.Messages;
using TorbeTo.MethodExtensions;

namespace SignatureRequestExample
{
    // Builds the CYTERIA personal signature request of a document and writes it as XML
    public class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: SignatureRequestExample <document path> [appId servId spareId]");
                return 1;
            }

            FileDocumentContent content;
            // The FileDocumentContent constructor throws FileNotFoundException for a path that
            // does not exist, so the failure is reported before any hashing.
            try
            {
                content = new FileDocumentContent(args[0]);
            }
            catch (FileNotFoundException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }

            Sha256Digest digest = new Sha256Digest();
            digest.BlockUpdate(content.getContentBytes());

            // The ids are taken from the command line only when all three are given; with two or
            // three arguments the fixed example ids are used instead.
            PersonalSignatureRequest request = args.Length >= 4
                ? new PersonalSignatureRequest(args[1], args[2], args[3])
                : new PersonalSignatureRequest("exampleApp", "exampleServ", "exampleSpare");
            DocumentData document = new DocumentData(DataType.FILE);
            document.filename = content.getFilename();
            document.content = content;
            document.digestAlgoId = DigestAlgoId.SHA256;
            document.digestValue = digest.GetHash();
            request.mainSigningConfiguration = new DocumentSigningConfiguration();
            request.mainSigningConfiguration.document = document;

            new XmlSerializer(typeof(PersonalSignatureRequest)).Serialize(Console.Out, request);
            Console.WriteLine();
            return 0;
        }
    }
}
