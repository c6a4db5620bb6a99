using System.IO;
using TorbeTo.MethodExtensions;

namespace TorbeTo
{
    /// <summary>
    /// A piece of document content that will use the contents of an <see cref="Stream"/>
    /// to generate the content bytes when asked. This class should be preferred if the content
    /// to be uploaded or signed is already available as an inputstream, as loading the contents
    /// may bloat the memory unnecessarily.
    /// <para>
    /// Note that this class can <b>not</b> be used when a summary is to be generated from the
    /// content : that is, it cannot be used for a <i>detached signature</i>. If the detached
    /// summary is to be generated, <see cref="ByteArrayDocumentContent"/> should be used
    /// instead.
    /// </para> </summary>
    public class InputStreamDocumentContent : DocumentContent
    {
        public string mimeType { get; set; }
        internal string filename { get; set; }

        private Stream contentStream;

        public long Size
        {
            get
            {
                // Reads the stream's Length, which throws NotSupportedException for streams that
                // cannot seek.
                return contentStream.Length;
            }
        }

        /// <summary>
        /// Package protected constructor - for internal use only.
        /// </summary>
        /// <param name="filename"> A locally-valid filename, with extension.
        /// The sanitized filename may be reused as the "name" of the Document in the
        /// underlying DSS.</param>
        /// <param name="dataStream"> Stream from which the content bytes may be retrieved. </param>
        /// <exception cref="IllegalArgumentException"> if the stream is null. </exception>
        protected internal InputStreamDocumentContent(string filename, Stream dataStream)
        {
            // Rejecting null here lets Size and getContentStream use the stream without checks.
            if (dataStream == null)
            {
                throw new IllegalArgumentException("Must provide a non null InputStream!");
            }
            this.filename = filename;
            this.contentStream = dataStream;
        }

        public InputStreamDocumentContent(Stream dataStream) : this(null, dataStream)
        {
        }

        /// <summary>
        /// {@inheritDoc}
        /// <para>
        /// If called, this method will try to <i>consume</i> the stream contents to return an
        /// array of bytes. However, the underlying stream will be <b>consumed</b> in the
        /// process,potentially rendering this content unusable, unless the stream is reset.
        /// Calling this method is <i>not</i> recommended if the underlying input stream is of
        /// substantial size, as the contents will all be <b>loaded</b> into memory.
        /// </para>
        /// </summary>
        public byte[] getContentBytes()
        {
            // Reads from the start through getContentStream and leaves the stream at its end; the
            // next getContentStream call rewinds it.
            return StreamExtension.ReadAll(getContentStream());
        }

        /// <summary>
        /// {@inheritDoc}
        /// <para>
        /// Note: This method will  <i>always</i> attempt to  <i>rewind</i>
        /// the stream to the start, by calling  seek(0) on it.
        /// </para>
        /// </summary>
        public Stream getContentStream()
        {
            // Rewinding lets the signing pass and the upload pass each read the full content. Seek
            // throws on non-seekable streams, which validate screens for with CanSeek.
            contentStream.Seek(0, SeekOrigin.Begin);
            // The same instance is returned on every call, so a caller that disposes it leaves
            // this content unreadable.
            return contentStream;
        }


        /// <summary>
        /// Indicates whether this document content prefers <seealso cref="getContentStream()"/> over
        /// <seealso cref="getContentBytes()"/>. This implementation always returns {@code true}.
        /// </summary>
        /// <returns> {@code true} </returns>
        public bool preferStream() 
        {
            return true;
        }

        public string getFilename()
        {
            return filename;
        }

        public string getContentId()
        {
            return filename;
        }

        public void validate(string filename)
        {
            if (filename == null)
            {
                throw new IllegalArgumentException("Member filename of InputStreamDocumentContent cannot be null");
            }
            if (filename != null)
            {
                this.filename = filename;
            }
            // The filename is assigned before this check, so it is kept even when the exception is
            // thrown, and the message can name it.
            if (!contentStream.CanSeek)
            {
                throw new IOException("Need a stream associated with " + filename + " that can be reset : 2 passes are required. One for signing and one for uploading");
            }
        }
    }
}
