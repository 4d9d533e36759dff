/*
 * Pairs a ContextUser with repository-name and remote-host strings; User starts null, while both
 * strings start empty.
 */
namespace DorvaVan.Common
{
    public class RequestContext
    {
        public ContextUser User;
        public string RepositoryName = string.Empty;
        public string RemoteHostAddress = string.Empty;

        public RequestContext()
        {
        }
    }
}
