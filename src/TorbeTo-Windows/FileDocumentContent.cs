/*
 * Exposes a file on disk as writable document content. Reads open a fresh read-only stream, writes
 * replace the file's contents, and Size asks the disk each time it is read. The constructor needs
 * the file to exist already and keeps its base name. validate can replace that stored name, and a
 * non-null contentId is returned in place of it by both getFilename and getContentId.
 */
using System.IO;
using TorbeTo.Interfaces;
using TorbeTo.MethodExtensions;

namespace TorbeTo
{
    // A DocumentContent reference
    public class FileDocumentContent : WritableDocumentContent
    {
        private string filename;
        public string filepath { get; set; }
        public string contentId { get; set; }
		
		// Size of the file, in bytes
		public long Size {
			get {
				// Reads the length from disk on each access, so it reflects later writes and
				// throws if the file has since been removed.
				return new FileInfo(filepath).Length;
			}
		}

        public string mimeType { get; set; }

        public FileDocumentContent(string filepath)
        {
            this.filepath = filepath;
            if (!File.Exists(filepath))
                throw new FileNotFoundException("File " + filepath + " not found for creating document content");

            filename = Path.GetFileName(filepath);
        }

        public byte[] getContentBytes()
        {
            using (Stream stream = getContentStream())
            {
                // The using block closes the file handle once ReadAll has drained the stream.
                return stream.ReadAll();
            }
        }

        public Stream getContentStream()
        {
            if (!File.Exists(filepath))
                throw new FileNotFoundException(filepath);

            return File.OpenRead(filepath);
        }

        public bool preferStream()
        {
            return true;
        }

        public void setContentBytes(byte[] bytes)
        {
            // File.Create truncates an existing file, so the old bytes are replaced, not appended
            // to.
            using (FileStream os = File.Create(filepath))
            {
                os.Write(bytes, 0, bytes.Length);
            }
        }

        public void loadContent(Stream s)
        {
            // The caller keeps ownership of s: only the output file is closed here, and s is read
            // from its current position to its end.
            using (FileStream os = File.Create(filepath))
            {
                s.PipeTo(os);
            }
        }

        // As long as contentId is null, the getter returns the real filename.
        // As soon as contentId contains a value, contentId is returned instead of the filename.
        public string getFilename()
        {
            if (contentId == null) {
                return filename;
            }
            return contentId;
        }

        public string getContentId()
        {
            return getFilename();
        }

        public void setContentId(string cid)
        {
            contentId = cid;
        }

        public void validate(string filename)
        {
            this.filename = filename;
        }
    }
}
