using TorbeTo.MethodExtensions;
using System;
using System.IO;
namespace TorbeTo
{
    /// <summary>
    /// <para>
    /// A document content based on an array of bytes.
    /// </para>
    /// <para>
    /// Note that it is possible to use this content for <i> constructed</i> signatures by retrieving
    /// the underlying bytes by calling the getter <seealso cref="getContentBytes()"/> method. As long
    /// as a bound on the content size is known, the content can likely fit into memory in most
    /// cases.. However, using <seealso cref="InputStreamDocumentContent"/> is preferred in case the
    /// underlying content is not already available or loaded as a sequence of bytes into memory.
    /// </para>
    /// <para>
    /// Using this class for content that cannot be fully loaded into memory is <b>strongly</b>
    /// discouraged.
    /// </para>
    /// </summary>
    public class ByteArrayDocumentContent : WritableDocumentContent, DocumentContent
    {

        private byte[] bytes;
        public string mimeType { get; set; }
		public string filename { get; set; }

        public long Size
        {
            get
            {
                // Throws NullReferenceException when no bytes have been set, as the parameterless
                // constructor leaves the array null.
                return bytes.Length;
            }
        }

        public ByteArrayDocumentContent() : this(null, null)
        {
        }

        /// <summary>
        /// Package-protected constructor for internal use.
        /// </summary>            
        protected internal ByteArrayDocumentContent(string filename, byte[] bytes)
        {
            this.filename = filename;
            // A null array leaves the content unset, so getContentBytes throws until
            // setContentBytes or loadContent supplies bytes.
            if (bytes != null)
            {
                setContentBytes(bytes);
            }
        }

        public ByteArrayDocumentContent(byte[] bytes) : this(null, bytes)
        {

        }

        /// <summary>
        /// {@inheritDoc}
        /// </summary>
        public byte[] getContentBytes()
        {
            if (bytes == null)
            {
                throw new NullReferenceException();
            }
            return bytes;
        }

        public Stream getContentStream()
        {
            // Each call wraps the same array in a new MemoryStream, so every stream starts at
            // position zero and can be read independently.
            return new MemoryStream(getContentBytes());
        }

        public bool preferStream()
        {
            return false;
        }

        public void setContentBytes(byte[] bytes)
        {
            // The reference is kept as given, not copied, so later changes to the caller's array
            // show up in this content.
            this.bytes = bytes;
        }

        public void loadContent(Stream s)
        {
            setContentBytes(StreamExtension.ReadAll(s));
        }


        public string getFilename()
        {
            return filename;
        }

        public string getContentId()
        {
            // Content id and filename share one field, so setting either one changes the other.
            return filename;
        }

        public void setContentId(string cid)
        {
            filename = cid;
        }

        public string ContentId
        {
            get
            {
                return filename;
            }
            set
            {
                filename = value;
            }
        }

        public void validate(string filename)
        {
            // Only records the filename; the content itself is not checked here.
            this.filename = filename;
        }

    }
}
