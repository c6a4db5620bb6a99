using System.Collections.Generic;
using TorbeTo.Messages;

namespace TorbeTo.Interfaces
{
    // A message that holds documents
    public interface HasDocumentDatas
    {
        /// <summary>
        /// For a request this lists the main configuration first, then the other configurations,
        /// skipping NONE documents.
        /// </summary>
        List<DocumentData> getAllDocumentDatas();
    }
}
