using System.IO;

namespace TorbeTo
{
    // A DocumentContent whose content can be written
    public interface WritableDocumentContent : DocumentContent
    {
        void setContentBytes(byte[] bytes);

        // Replaces the content with everything read from the stream
        void loadContent(Stream s);

        /// <summary>
        /// For a temporary file content this also becomes its filename, keeping the bytes.
        /// </summary>
        void setContentId(string cid);
    }
}
