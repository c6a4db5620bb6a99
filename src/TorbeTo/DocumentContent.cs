using System.IO;

namespace TorbeTo
{
    // The content of a document: in memory, in a stream or in a file
    public interface DocumentContent
    {
        string mimeType { get; set; }

        // Size of the content, in bytes
        long Size { get; }

        /// <summary>
        /// May throw when no content was ever set, as a fresh byte array content from its factory
        /// does.
        /// </summary>
        byte[] getContentBytes();

        Stream getContentStream();

        // Whether getContentStream() should be preferred over getContentBytes()
        bool preferStream();

        string getFilename();

        string getContentId();

        // Called when the DocumentData holding this content is validated, with its filename
        void validate(string filename);
    }
}
