/*
 * Holds the connection and credential settings for logging on to the platform. A new instance uses
 * port 4709, has HTTPS and the standard proxy switched on, and has single sign-on off. Equals and
 * GetHashCode compare by value over the same seven settings, so two instances with matching
 * settings act as the same key in hash-based collections.
 */
using System.Windows.Forms;
using Siemens.Runtime;
using Siemens.Diagnostics;

namespace Siemens.Galvevan.Services
{
    public class LogonParameters
    {
        #region Properties

        /// <summary>
        /// The hostname of the platform
        /// </summary>
        public string Server
        {
            get { return _server; }
            set { _server = value; }
        }

        /// <summary>
        /// The port number of the platform
        /// </summary>
        public int Port
        {
            get { return _port; }
            set { _port = value; }
        }

        /// <summary>
        /// The user name you want to logon
        /// </summary>
        public string UserId
        {
            get { return _userId; }
            set { _userId = value; }
        }

        /// <summary>
        /// SymUserId is stored next to UserId but takes no part in Equals or GetHashCode, so two
        /// instances that differ only here compare equal.
        /// </summary>
        public string SymUserId
        {
            get { return _SymUserId; }
            set { _SymUserId = value; }
        }

        /// <summary>
        /// The login password
        /// </summary>
        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public bool UseHttps
        {
            get { return _useHttps; }
            set { _useHttps = value; }
        }

        public bool UseStandardProxy
        {
            get { return _useStandardProxy; }
            set { _useStandardProxy = value; }
        }
        /// <summary>
        /// To login through SSO, set this property true
        /// </summary>
        public bool SingleSignOn { get { return _singleSignOn; } set { _singleSignOn = value; } }
        private bool _singleSignOn = false;

        #endregion

        #region Method
        /// <summary>
        /// Compares with the object.
        /// </summary>
        /// <param name="obj">The obj.</param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // An argument of any other type, or null, falls through to false. Strings are compared
            // by value and case-sensitively through the string equality operator.
            LogonParameters value = obj as LogonParameters;
            if (value != null)
            {
                if (UserId != value.UserId)
                    return false;
                if (Password != value.Password)
                    return false;
                if (Server != value.Server)
                    return false;
                if (Port != value.Port)
                    return false;
                if (SingleSignOn != value.SingleSignOn)
                    return false;
                if (UseHttps != value.UseHttps)
                    return false;
                if (UseStandardProxy != value.UseStandardProxy)
                    return false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Folds in the same seven values that Equals checks, so equal instances always get the
            // same hash. unchecked lets the multiply-and-add wrap on overflow instead of throwing.
            // A null string adds 0 and each boolean adds 0 or 1; for example, after the first step
            // hash is 17 * 31 = 527 plus the user id's hash.
            unchecked
            {
                int hash = 17;
                hash = hash * 31 + (UserId == null ? 0 : UserId.GetHashCode());
                hash = hash * 31 + (Password == null ? 0 : Password.GetHashCode());
                hash = hash * 31 + (Server == null ? 0 : Server.GetHashCode());
                hash = hash * 31 + Port;
                hash = hash * 31 + (SingleSignOn ? 1 : 0);
                hash = hash * 31 + (UseHttps ? 1 : 0);
                hash = hash * 31 + (UseStandardProxy ? 1 : 0);
                return hash;
            }
        }

        #endregion

        #region Fields

        /// <summary>
        /// These defaults hold until the properties are set; the strings start empty rather than
        /// null, so readers get a string and not null on a new instance.
        /// </summary>
        private string _server = "";
        private int _port = 4709;
        private string _userId = "";
        private string _password = "";
        private bool _useHttps = true;
        private bool _useStandardProxy = true;
        private string _SymUserId = "";
        #endregion

    }
}
