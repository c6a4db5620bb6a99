/*
 * Each call returns a new writable content for the given application id.
 */
namespace TorbeTo.Interfaces
{
    // Builds new WritableDocumentContent instances
    public interface WritableDocumentContentFactory
    {
        WritableDocumentContent newWritableDocumentContent(string appId);
    }
}
