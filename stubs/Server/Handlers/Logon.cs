// Log-on part of the server stand-in: passphrase log-in against the users in the Store, and the
// authentication authority that renews a statement.
using Siemens.Galvevan.Services.AuthenticationAuthorityWebService;
using Siemens.Galvevan.Services.PassphraseLoginWebService;

namespace StandIn
{
    public partial class Store
    {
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
