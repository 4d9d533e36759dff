namespace DorvaVan.Biz.QBAuthenticationService {
    using System.Runtime.Serialization;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="AcknowledgeType", Namespace="http://www.homecare.com/")]
    public enum AcknowledgeType {
        [EnumMember()]
        Failure,
        [EnumMember()]
        Success,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="TokenRequest", Namespace="http://www.homecare.com/")]
    public partial class TokenRequest : DorvaVan.Common.QBErrorLogService.RequestBase {
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="LoginRequest", Namespace="http://www.homecare.com/")]
    public partial class LoginRequest : DorvaVan.Common.QBErrorLogService.RequestBase {
        
        [DataMember()] public string UserName { get; set; }
        [DataMember()] public string Password { get; set; }
        [DataMember()] public string AgencyId { get; set; }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="ActiveUserDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class ActiveUserDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="AgencyActiveMessageDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class AgencyActiveMessageDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="LoginlinkDto", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.DataTransferObjects")]
    public partial class LoginlinkDto : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContract(Name="LoginLinkEty", Namespace="http://schemas.datacontract.org/2004/07/Homecare.Biz.Data")]
    public partial class LoginLinkEty : object, IExtensibleDataObject {
        
        public ExtensionDataObject ExtensionData { get; set; }
        
    }
}
