// In-memory state of the server stand-in. Each service adds its own part in its own file
// (partial class Store); all calls run under lock (store), see Server.Operation.Call.
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandIn
{
    public partial class Store
    {
        private long m_lastId;

        /// <summary>
        /// User name → passphrase.
        /// </summary>
        public Dictionary<string, string> Users { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Authentication statement → user name.
        /// </summary>
        public Dictionary<string, string> Statements { get; } = new Dictionary<string, string>();

        /// <summary>
        /// Reads settings lines: "user name passphrase", "context id country area", "sso name"
        /// (the user single sign-on logs on), "hide service" (a service discovery leaves out, e.g.
        /// PassphraseLogin), "rules name name ..." (the rule sets every user starts with), "queue
        /// name" (a call-control queue: a number whose calls wait until they are forwarded).
        /// </summary>
        public void Load(string[] lines)
        {
            foreach (string line in lines)
            {
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 3 && parts[0] == "user")
                {
                    AddUser(parts[1], parts[2]);
                }
                else if (parts.Length == 4 && parts[0] == "context")
                {
                    Contexts[parts[1]] = new[] { parts[2], parts[3] };
                }
                else if (parts.Length == 2 && parts[0] == "sso")
                {
                    SingleSignOnUser = parts[1];
                }
                else if (parts.Length == 2 && parts[0] == "hide")
                {
                    HiddenServices.Add(parts[1]);
                }
                else if (parts.Length > 1 && parts[0] == "rules")
                {
                    RuleSetNames = new List<string>(parts.Skip(1));
                }
                else if (parts.Length == 2 && parts[0] == "queue")
                {
                    AddQueue(parts[1]);
                }
            }
        }

        public void AddUser(string sUser, string sPassphrase)
        {
            lock (this)
            {
                Users[sUser] = sPassphrase;
                AddDirectoryUser(sUser);
            }
        }

        /// <summary>
        /// A new authentication statement for the user.
        /// </summary>
        public string NewStatement(string sUser)
        {
            string statement = Guid.NewGuid().ToString("N");
            Statements[statement] = sUser;
            return statement;
        }

        public string UserOf(string sStatement)
        {
            string user;
            return sStatement != null && Statements.TryGetValue(sStatement, out user) ? user : null;
        }

        /// <summary>
        /// A new id, unique in this store.
        /// </summary>
        public string NewId()
        {
            return (++m_lastId).ToString();
        }
    }
}
