// The back office's sign-in service: the IP lookup address, access tokens and Login against the
// users of the data file. It hands out no licence key.
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using DorvaVan.Biz.QBAuthenticationService;

namespace BackEnd
{
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class AuthenticationService : IQBAuthenticationService
    {
        readonly Server server;
        Store store => server.Store;

        public AuthenticationService(Server server) { this.server = server; }

        public string ReConfigRepositoryLogin() => server.IpLookupAddress;

        public TokenResponse GetToken(TokenRequest request)
        {
            lock (store)
            {
                string repository = request?.Context?.RepositoryName;
                if (!string.Equals(repository, store.AgencyID, StringComparison.OrdinalIgnoreCase))
                    return Store.Answer(new TokenResponse(), "Failure", "Agency '" + repository + "' is not known to the back end.");
                return Store.Answer(new TokenResponse { AccessToken = store.NewToken() }, "Success", null);
            }
        }

        public LoginResponse Login(LoginRequest request) => store.Run(request?.AccessToken, () =>
        {
            var user = store.Rows("Users").FirstOrDefault(u => string.Equals((string)u.Attribute("UserName"), request.UserName, StringComparison.OrdinalIgnoreCase)
                && (string)u.Attribute("Password") == request.Password);
            if (user == null)
                throw new Fault("Invalid user name or password.");
            store.SignIn(request.AccessToken, (string)user.Attribute("UserName"));
            return new LoginResponse
            {
                HomecareUser = Store.Map<DorvaVan.Common.ContextUser>(user),
                AdminOptions = Store.Map<AdminOptionsDto>(store.AdminOptions),
                AgencyId = store.AgencyID,
                UserName = (string)user.Attribute("UserName"),
                ActiveUsers = store.SignedInUsers,
                LicensedUsers = store.Rows("Users").Count(),
                WebDBVersion = (string)store.Root.Attribute("DBVersion")
            };
        });

        public Task<string> ReConfigRepositoryLoginAsync() => Task.FromResult(ReConfigRepositoryLogin());
        public Task<TokenResponse> GetTokenAsync(TokenRequest request) => Task.FromResult(GetToken(request));
        public Task<LoginResponse> LoginAsync(LoginRequest request) => Task.FromResult(Login(request));
    }
}
