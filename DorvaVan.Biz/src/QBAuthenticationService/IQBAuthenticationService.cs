namespace DorvaVan.Biz.QBAuthenticationService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="QBAuthenticationService.IQBAuthenticationService")]
    public interface IQBAuthenticationService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQBAuthenticationService/ReConfigRepositoryLogin", ReplyAction="http://tempuri.org/IQBAuthenticationService/ReConfigRepositoryLoginResponse")]
        string ReConfigRepositoryLogin();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQBAuthenticationService/ReConfigRepositoryLogin", ReplyAction="http://tempuri.org/IQBAuthenticationService/ReConfigRepositoryLoginResponse")]
        System.Threading.Tasks.Task<string> ReConfigRepositoryLoginAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQBAuthenticationService/GetToken", ReplyAction="http://tempuri.org/IQBAuthenticationService/GetTokenResponse")]
        TokenResponse GetToken(TokenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQBAuthenticationService/GetToken", ReplyAction="http://tempuri.org/IQBAuthenticationService/GetTokenResponse")]
        System.Threading.Tasks.Task<TokenResponse> GetTokenAsync(TokenRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQBAuthenticationService/Login", ReplyAction="http://tempuri.org/IQBAuthenticationService/LoginResponse")]
        LoginResponse Login(LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IQBAuthenticationService/Login", ReplyAction="http://tempuri.org/IQBAuthenticationService/LoginResponse")]
        System.Threading.Tasks.Task<LoginResponse> LoginAsync(LoginRequest request);
    }
}
