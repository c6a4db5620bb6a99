/*
 * Creates each document content as an empty temporary file. The file name is built from the appId,
 * a random part and the suffix. It goes in tmpDir, or in the system temp path when tmpDir is null.
 */
using System;
using System.IO;
using TorbeTo.Interfaces;
using TorbeTo.Messages;

namespace TorbeTo
{
    // Builds FileDocumentContent instances
    public class TmpFileDocumentContentFactory : WritableDocumentContentFactory
    {
        public string tmpDir { get; set; }
        public string suffix { get; set; }

        public TmpFileDocumentContentFactory() { }

        public TmpFileDocumentContentFactory(string tmpDir, string fileSuffix)
        {
            this.tmpDir = tmpDir;
            this.suffix = fileSuffix;

            if (tmpDir != null && !Directory.Exists(tmpDir))
                throw new IllegalArgumentException("Provided temp directory does not exist or is not a directory!");
        }

        public WritableDocumentContent newWritableDocumentContent(string appId)
        {
            try
            {
                string tmpDir = this.tmpDir ?? Path.GetTempPath();
                string filepath = Path.Combine(tmpDir, appId + Path.GetRandomFileName() + suffix);
                // The file is created and closed at once because the FileDocumentContent
                // constructor throws if the path does not exist yet.
                File.Create(filepath).Dispose();
                return new FileDocumentContent(filepath);
            }
            catch (IOException e)
            {
                // IO failures are rethrown as a plain Exception, with the original kept as the
                // inner exception.
                throw new Exception("Could not create temporary file: " + e, e);
            }
        }
    }
}
