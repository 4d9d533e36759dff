/*
 * Base data contract for service replies; a new instance starts as Success with a null
 * FaultMessage, so a reply reads as failed only once Acknowledge is changed to Failure.
 */
using System;
using System.Runtime.Serialization;

namespace DorvaVan.Biz.Services.MessageBase
{
    [DataContract(Namespace = "http://www.homecare.com/")]
    public class ResponseBase
    {
        [DataMember]
        public string CorrelationId;

        [DataMember]
        public string FaultMessage = null;
        [DataMember]
        public AcknowledgeType Acknowledge = AcknowledgeType.Success;
        [DataMember]
        public string FaultCode;

        [DataMember]
        public string ReservationId;
        [DataMember]
        public DateTime ReservationExpires;
        [DataMember]
        public int ActiveUsers;
    }
}
