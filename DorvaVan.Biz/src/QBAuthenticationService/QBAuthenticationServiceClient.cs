namespace DorvaVan.Biz.QBAuthenticationService {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class QBAuthenticationServiceClient : System.ServiceModel.ClientBase<IQBAuthenticationService>, IQBAuthenticationService {
        
        public QBAuthenticationServiceClient() {
        }
        
        public QBAuthenticationServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public QBAuthenticationServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QBAuthenticationServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public QBAuthenticationServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public string ReConfigRepositoryLogin() {
            return base.Channel.ReConfigRepositoryLogin();
        }
        
        public System.Threading.Tasks.Task<string> ReConfigRepositoryLoginAsync() {
            return base.Channel.ReConfigRepositoryLoginAsync();
        }
        
        public TokenResponse GetToken(TokenRequest request) {
            return base.Channel.GetToken(request);
        }
        
        public System.Threading.Tasks.Task<TokenResponse> GetTokenAsync(TokenRequest request) {
            return base.Channel.GetTokenAsync(request);
        }
        
        public LoginResponse Login(LoginRequest request) {
            return base.Channel.Login(request);
        }
        
        public System.Threading.Tasks.Task<LoginResponse> LoginAsync(LoginRequest request) {
            return base.Channel.LoginAsync(request);
        }
    }
}
