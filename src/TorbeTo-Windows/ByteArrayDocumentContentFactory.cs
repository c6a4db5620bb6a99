/*
 * Returns a new ByteArrayDocumentContent on every call and does not use the appId argument.
 */
using TorbeTo.Interfaces;
using TorbeTo.Messages;

namespace TorbeTo
{
    // Builds ByteArrayDocumentContent instances
    public class ByteArrayDocumentContentFactory : WritableDocumentContentFactory
    {
        public WritableDocumentContent newWritableDocumentContent(string appId)
        {
            return new ByteArrayDocumentContent();
        }
    }
}
