/*
 * Tests PersonalSignatureRequest: the operation id built from its three ids, which documents
 * getAllDocumentDatas collects, the order in which validation reports missing parts, and an XML
 * round trip of a direct request in the CYTERIA namespace.
 */
using System.IO;
using System.Xml.Linq;
using System.Xml.Serialization;
using TorbeTo.Messages;
using Xunit;

namespace TorbeTo.Tests
{
    public class PersonalSignatureRequestTests
    {
        private const string Ns = "http://www.alrolor.com/Sequoia/CYTERIA/Client/1_0";

        [Fact]
        public void RequestHasOperationIdAndListsItsDocuments()
        {
            var request = new PersonalSignatureRequest("app", "serv", "spare");
            // The operation id joins the three ids with hyphens, giving "app-serv-spare"; a new
            // request also has finalOperation true and no documents.
            Assert.Equal("app-serv-spare", request.operationId);
            Assert.True(request.finalOperation);
            Assert.Empty(request.getAllDocumentDatas());

            var main = new DocumentData(DataType.FILE);
            var appendix = new DocumentData(DataType.FILE);
            var other = new DocumentData(DataType.DIGEST);
            var none = new DocumentData(DataType.NONE);
            var otherAppendix = new DocumentData(DataType.FILE);
            request.mainSigningConfiguration = new DocumentSigningConfiguration { document = main, appendices = new[] { appendix } };
            request.otherSigningConfigurations = new[] {
                new DocumentSigningConfiguration { document = other },
                new DocumentSigningConfiguration { document = none, appendices = new[] { otherAppendix } } };
            // The order is the main document, its appendices, then each other configuration's
            // document and appendices; the NONE-typed document is left out, but its
            // configuration's appendix is still listed.
            Assert.Equal(new[] { main, appendix, other, otherAppendix }, request.getAllDocumentDatas());

            request.mainSigningConfiguration.document = none;
            // Swapping the main document for the NONE one drops it, leaving the three remaining
            // documents.
            Assert.Equal(new[] { appendix, other, otherAppendix }, request.getAllDocumentDatas());
        }

        private static void AssertInvalid(PersonalSignatureRequest request, string message)
        {
            // Validation goes through a PersonalSignatureDirectRequest with null approval data;
            // only the presence of the given text in the message is checked.
            var e = Assert.Throws<IllegalArgumentException>(() => new PersonalSignatureDirectRequest(request, null).validate());
            Assert.Contains(message, e.Message);
        }

        [Fact]
        public void ValidateRejectsEachMissingPartAndHandsTheFilenameToTheContent()
        {
            var request = new PersonalSignatureRequest("app", "serv", "spare");
            // Each step supplies exactly the part named by the previous error, so the next failure
            // shows the next check: configuration, document, filename, then content.
            AssertInvalid(request, "mainSigningConfiguration");

            request.mainSigningConfiguration = new DocumentSigningConfiguration();
            AssertInvalid(request, "Document member");

            var document = new DocumentData(DataType.FILE);
            request.mainSigningConfiguration.document = document;
            AssertInvalid(request, "filename");

            document.filename = "a.pdf";
            AssertInvalid(request, "has no content");

            var content = new ByteArrayDocumentContent(new byte[] { 1 });
            document.content = content;
            // This DIGEST document has a filename but no digest value, which is now the only part
            // still missing.
            var digest = new DocumentData(DataType.DIGEST) { filename = "b.pdf" };
            request.otherSigningConfigurations = new[] { new DocumentSigningConfiguration { document = digest } };
            AssertInvalid(request, "has no digest value");

            digest.digestValue = new byte[] { 2 };
            request.validate();
            // Once validation passes, the content has received the document's filename "a.pdf"
            // through validate(filename).
            Assert.Equal("a.pdf", content.getFilename());
        }

        [Fact]
        public void DirectRequestRoundTripsThroughXmlInTheCyteriaNamespace()
        {
            var request = new PersonalSignatureRequest("app", "serv", "spare");
            request.mainSigningConfiguration = new DocumentSigningConfiguration {
                document = new DocumentData(DataType.FILE) { filename = "a.pdf", digestAlgoId = DigestAlgoId.SHA256, digestValue = new byte[] { 1, 2, 3 } } };
            request.userAuthenticationParams = new UserAuthenticationParams(UserAuthenticationMode.OTP_SMS) {
                otpSmsPhone = "+33600000000", x509CnOrigin = UserAuthenticationOrigin.CERTIFICATE };
            var serializer = new XmlSerializer(typeof(PersonalSignatureDirectRequest));
            var writer = new StringWriter();
            serializer.Serialize(writer, new PersonalSignatureDirectRequest(request, new ApprovalData()));

            var xml = XDocument.Parse(writer.ToString());
            Assert.Equal(XName.Get("PersonalSignatureDirectRequest", Ns), xml.Root.Name);
            XElement document = xml.Root.Element("request").Element("mainSigningConfiguration").Element("document");
            Assert.Equal("FILE", (string)document.Attribute("type"));
            // digestValue is written as base64: bytes 1, 2, 3 become "AQID".
            Assert.Equal("AQID", (string)document.Element("digestValue"));
            // x509EmailOrigin is not assigned in this test, yet it is written out as REQUEST.
            Assert.Equal("REQUEST", (string)xml.Root.Element("request").Element("userAuthenticationParams").Element("x509EmailOrigin"));

            var read = (PersonalSignatureDirectRequest)serializer.Deserialize(new StringReader(writer.ToString()));
            // An empty ApprovalData still comes back as a non-null object after deserializing.
            Assert.NotNull(read.approvalData);
            Assert.Equal("app-serv-spare", read.request.operationId);
            DocumentData readDocument = read.request.mainSigningConfiguration.document;
            Assert.Equal(DataType.FILE, readDocument.type);
            Assert.Equal("a.pdf", readDocument.filename);
            Assert.Equal(DigestAlgoId.SHA256, readDocument.digestAlgoId);
            Assert.Equal(new byte[] { 1, 2, 3 }, readDocument.digestValue);
            UserAuthenticationParams auth = read.request.userAuthenticationParams;
            Assert.Equal(UserAuthenticationMode.OTP_SMS, auth.authenticationMode);
            Assert.Equal("+33600000000", auth.otpSmsPhone);
            Assert.Equal(UserAuthenticationOrigin.CERTIFICATE, auth.x509CnOrigin);
        }
    }
}
