/*
 * Two-value outcome flag that WCF data contracts can serialize.
 */
using System.Runtime.Serialization;

namespace DorvaVan.Biz.Services.MessageBase {
    [DataContract(Namespace = "http://services.example/")]
    public enum AcknowledgeType {
        /// <summary>
        /// Failure is zero, so a default or unset value reads as Failure.
        /// </summary>
        [EnumMember]
        Failure = 0,

        [EnumMember]
        Success = 1,
    }
}
