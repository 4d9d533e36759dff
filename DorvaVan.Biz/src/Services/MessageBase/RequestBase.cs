/*
 * Base data contract for service requests: the client tag, access token, request ID, load options
 * and action are serialized, while Context has no DataMember attribute and stays local.
 */
using System;
using System.Runtime.Serialization;
using DorvaVan.Common;

namespace DorvaVan.Biz.Services.MessageBase
{
    [DataContract(Namespace = "http://www.dorletec.com/dshop/types/")]
    public class RequestBase
    {
        [DataMember]
        public string ClientTag;
        [DataMember]
        public string AccessToken;
        [DataMember]
        public string RequestId;

        [DataMember]
        public string[] LoadOptions;

        [DataMember]
        public string Action;

        public RequestContext Context = null;

    }
}
