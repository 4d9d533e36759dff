using System.Runtime.Serialization;

namespace DorvaVan.Common.QBErrorLogService
{
    /// <summary>
    /// Base of every service request: the token, and the LoadOptions (reads) or Action (writes)
    /// that pick the work on the server.
    /// </summary>
    [DataContract(Name = "RequestBase", Namespace = "http://www.dorletec.com/dshop/types/")]
    public class RequestBase
    {
        [DataMember]
        public string ClientTag;
        [DataMember]
        public string AccessToken;
        [DataMember]
        public string[] LoadOptions;
        [DataMember]
        public string Action;
        [DataMember]
        public RequestContext Context;
    }
}
