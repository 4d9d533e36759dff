using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Runtime.Serialization;
namespace DorvaVan.Biz.ConfigurationService
{
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "AcknowledgeType", Namespace = "http://www.homecare.com/")]
    public enum AcknowledgeType
    {

        [EnumMemberAttribute()]
        Failure,

        [EnumMemberAttribute()]
        Success,
    }

    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name = "FILTER_EQUATIONS", Namespace = "http://schemas.datacontract.org/2004/07/Homecare.Common.Enums")]
    public enum FILTER_EQUATIONS
    {

        [EnumMemberAttribute()]
        Equals,

        [EnumMemberAttribute()]
        NotEqual,

        [EnumMemberAttribute()]
        LessThan,

        [EnumMemberAttribute()]
        LessThanOrEqualTo,

        [EnumMemberAttribute()]
        GreaterThan,

        [EnumMemberAttribute()]
        GreaterThanOrEqualTo,

        [EnumMemberAttribute()]
        Like,

        [EnumMemberAttribute()]
        MathchesRegularExpression,

        [EnumMemberAttribute()]
        StartsWith,

        [EnumMemberAttribute()]
        Contains,

        [EnumMemberAttribute()]
        EndWith,

        [EnumMemberAttribute()]
        DoesnotStartsWith,

        [EnumMemberAttribute()]
        DoesnotContain,

        [EnumMemberAttribute()]
        DoesnotEndWith,

        [EnumMemberAttribute()]
        DoesnotMatchRegularExpression,

        [EnumMemberAttribute()]
        NotLike,
    }
}
