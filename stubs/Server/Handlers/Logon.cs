// Log-on part of the server stand-in: passphrase log-in and the older logon service against the
// users in the Store, single sign-on (standing in for Windows sign-in: it logs on the user the
// settings name), and the authentication authority that renews a statement.
using Siemens.Galvevan.Services.AuthenticationAuthorityWebService;
using Siemens.Galvevan.Services.PassphraseLoginWebService;
using Siemens.Galvevan.Services.LogonWebService;
using Siemens.Galvevan.Services.SpnegoWebService;
using LogonReply = Siemens.Galvevan.Services.LogonWebService.LogonReply;
using LogonRequest = Siemens.Galvevan.Services.LogonWebService.LogonRequest;

namespace StandIn
{
    public partial class Store
    {
        /// <summary>
        /// The user single sign-on logs on (settings line "sso"); none: single sign-on is refused.
        /// </summary>
        public string SingleSignOnUser;

        /// <summary>
        /// The passphrase policy of the older logon service.
        /// </summary>
        public int MinimumPassphraseLength = 4;

        /// <summary>
        /// The user's name as stored when the passphrase matches; else the fault the log-on
        /// services answer (error code 2000).
        /// </summary>
        public string CheckPassphrase(string sUser, string sPassphrase)
        {
            string passphrase;
            if (sUser == null || !Users.TryGetValue(sUser, out passphrase) || passphrase != sPassphrase)
            {
                throw new Fault("UserNotFoundOrPassphraseInvalidException", "User not found or passphrase invalid.", 2000);
            }
            foreach (string name in Users.Keys)
            {
                if (string.Equals(name, sUser, System.StringComparison.OrdinalIgnoreCase))
                {
                    return name;
                }
            }
            return sUser;
        }
    }

    public class PassphraseLogin : Handler<PassphraseLogin_Service>
    {
        public LoginReply login(LoginRequest request)
        {
            return Reply(new LoginReply(), Store.CheckPassphrase(request.userInfo, request.passphrase));
        }

        public LoginAndChangePassphraseReply loginAndChangePassphrase(LoginAndChangePassphraseRequest request)
        {
            string user = Store.CheckPassphrase(request.userInfo, request.oldPassphrase);
            Store.Users[user] = request.newPassphrase;
            return (LoginAndChangePassphraseReply)Reply(new LoginAndChangePassphraseReply(), user);
        }

        private LoginReply Reply(LoginReply reply, string user)
        {
            reply.statementToken = Store.NewStatement(user);
            reply.statementContent = new StatementContent();
            reply.statementContent.subjectIdentifier = user;
            reply.loginType = "SymPassphrase";
            return reply;
        }
    }

    /// <summary>
    /// The older logon service, used when discovery finds no passphrase login service.
    /// </summary>
    public class Logon : Handler<Logon_Service>
    {
        public LogonReply logon(LogonRequest request)
        {
            return new LogonReply { authenticationStatement = Store.NewStatement(Store.CheckPassphrase(request.userURI, request.passphrase)) };
        }

        public LogonReply logonAndChangePassphrase(LogonAndChangePassphraseRequest request)
        {
            string user = Store.CheckPassphrase(request.userURI, request.oldPassphrase);
            ChangeTo(user, request.newPassphrase);
            return new LogonReply { authenticationStatement = Store.NewStatement(user) };
        }

        /// <summary>
        /// Changes the passphrase of the user whose statement came with the request.
        /// </summary>
        public ChangePassphraseReply changePassphrase(ChangePassphraseRequest request)
        {
            ChangeTo(Store.CheckPassphrase(User, request.oldPassphrase), request.newPassphrase);
            return new ChangePassphraseReply();
        }

        public GetPassphrasePolicyReply getPassphrasePolicy(GetPassphrasePolicyRequest request)
        {
            return new GetPassphrasePolicyReply { minimumLength = Store.MinimumPassphraseLength };
        }

        private void ChangeTo(string user, string passphrase)
        {
            if ((passphrase ?? "").Length < Store.MinimumPassphraseLength)
            {
                throw new Fault("PassphrasePolicyException", "The passphrase must have at least " + Store.MinimumPassphraseLength + " characters.", 2100);
            }
            Store.Users[user] = passphrase;
        }
    }

    public class SingleSignOn : Handler<SpnegoIae_Service>
    {
        public Siemens.Galvevan.Services.SpnegoWebService.LogonReply logon(Siemens.Galvevan.Services.SpnegoWebService.LogonRequest request)
        {
            if (Store.SingleSignOnUser == null)
            {
                throw new Fault("LogonFailedException", "No user is signed on for single sign-on.", 1001);
            }
            return new Siemens.Galvevan.Services.SpnegoWebService.LogonReply { result = Store.NewStatement(Store.SingleSignOnUser) };
        }
    }

    public class AuthenticationAuthority : Handler<AuthenticationAuthority_Service>
    {
        /// <summary>
        /// A new statement for the user of the one to be renewed (which must be the caller's).
        /// </summary>
        public StatementReply renewStatement(StatementRenewalRequest request)
        {
            if (Store.UserOf(request.toBeRenewed) != User)
            {
                throw new Fault("LogonFailedException", "The statement to be renewed is not valid.", 1001);
            }
            StatementReply reply = new StatementReply();
            reply.authenticationStatement = Store.NewStatement(User);
            return reply;
        }
    }
}
