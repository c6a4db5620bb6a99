namespace TorbeTo
{
    // Identifier of a CYTERIA operation, built from the application, service and spare ids
    public class OperationId
    {
        private string id;

        public OperationId(string appId, string servId, string spareId)
        {
            // Plain dash join: "app", "serv", "spare" gives "app-serv-spare"; dashes inside ids
            // are not escaped.
            id = appId + "-" + servId + "-" + spareId;
        }

        public override string ToString()
        {
            return id;
        }
    }
}
